/*
 * Tests addresses, phones, the catalogue and orders through DomainService1, reusing the
 * registration and one-entry Submit helpers of ClientJobsTests. Each test first registers a new
 * client, or writes products and photos straight through tccEntities. It then reads the results
 * back with new services or contexts, so nothing comes from a context's cache. Several assertions
 * depend on getters returning rows in id order, and on registration having already created one
 * address and two phones.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using LorroTix.Web;
using Xunit;
using static Backend.Tests.ClientJobsTests;

namespace Backend.Tests
{
    /// <summary>Jobs 5-8: addresses, phones, catalogue, orders.</summary>
    public class StoreJobsTests
    {
        /// <summary>
        /// The key is taken as the highest cod plus one: with 40 as the largest, the product gets
        /// 41. First throws on an empty product table. Saving through the caller's context lets it
        /// add photos that point at the product.
        /// </summary>
        private static produto NewProduct(tccEntities context, int estoque)
        {
            var cod = context.produto.OrderByDescending(p => p.cod).First().cod + 1;
            var product = new produto { cod = cod, id_marca = 1, id_categoria = 1, id_cor = 1, id_tamanho = 1, estoque = estoque, preco_venda = 10 };
            context.AddToproduto(product);
            context.SaveChanges();
            return product;
        }

        [Fact]
        public void AddressesOfAClient()
        {
            var id = Register(NewEmail());
            new DomainService1().cliEnd(id, new endereco { endereco1 = "Rua B", numero = "2", bairro = "Derby", cidade = "Recife", cep = "50100000" });

            var addresses = new DomainService1().getEnd(id).ToArray();
            Assert.Equal(new[] { "Rua A", "Rua B" }, addresses.Select(e => e.endereco1).ToArray());
            // The address from registration comes first and has the lower id; the expected order
            // follows from that.
            Assert.True(addresses[0].id_endereco < addresses[1].id_endereco);
            Assert.Equal("Rua B", new DomainService1().getEndByID(addresses[1].id_endereco).endereco1);

            var address = new endereco { endereco1 = "Rua C", numero = "3", bairro = "Centro", cidade = "Olinda", cep = "53000000" };
            Submit(DomainOperation.Insert, address);
            Assert.Contains(new DomainService1().GetEndereco().ToArray(), e => e.id_endereco == address.id_endereco);
            // No original is passed here, unlike the client update in ClientJobsTests. The row is
            // identified by id_endereco alone.
            Submit(DomainOperation.Update, new endereco { id_endereco = address.id_endereco, endereco1 = "Rua D", numero = "3", bairro = "Centro", cidade = "Olinda", cep = "53000000" });
            Assert.Equal("Rua D", new DomainService1().getEndByID(address.id_endereco).endereco1);
            Submit(DomainOperation.Delete, new endereco { id_endereco = address.id_endereco });
            Assert.Null(new DomainService1().getEndByID(address.id_endereco));
        }

        [Fact]
        public void UnknownClientGetsNoAddressOrPhone()
        {
            // Rows are counted before the calls for client -1. Equal counts afterwards show that
            // an unknown client gets neither an address nor a phone.
            var addresses = new tccEntities().endereco.ToList().Count;
            var phones = new tccEntities().contato.ToList().Count;

            new DomainService1().cliEnd(-1, new endereco { endereco1 = "Rua B", numero = "2", bairro = "Derby", cidade = "Recife", cep = "50100000" });
            new DomainService1().cliContato(-1, new contato { numero = "8130001111", id_operadora = 3 });

            Assert.Equal(addresses, new tccEntities().endereco.ToList().Count);
            Assert.Equal(phones, new tccEntities().contato.ToList().Count);
        }

        [Fact]
        public void PhonesOfAClientWithTheirCarrier()
        {
            var id = Register(NewEmail());
            var service = new DomainService1();
            service.cliContato(id, new contato { numero = "8130001111", id_operadora = 3 });

            // Phones come in id order: the two from registration (carriers 1 and 2), then the one
            // just added with carrier 3.
            Assert.Equal(new[] { "Vivo", "Claro", "TIM" }, new DomainService1().GetCliContatos(id).OrderBy(c => c.id_contato).Select(c => c.nome).ToArray());
            Assert.Equal(new[] { "Claro", "Oi", "TIM", "Vivo" }, new DomainService1().getOperadora().Select(o => o.nome).OrderBy(n => n).ToArray());
            var phones = new DomainService1().getContato(id).ToArray();
            // Index 2 is the phone added by cliContato, because getContato is expected to return
            // phones in the order they were inserted.
            Assert.Equal("8130001111", new DomainService1().GetContatoByID(phones[2].id_contato).numero);

            new DomainService1().deltaContato(phones[0].id_contato);
            // After phones[0] is deleted, the remaining ids must be exactly the last two, in the
            // same order.
            Assert.Equal(phones.Skip(1).Select(c => c.id_contato), new DomainService1().getContato(id).Select(c => c.id_contato).ToArray());
            Assert.Null(new DomainService1().GetContatoByID(phones[0].id_contato));

            var phone = new contato { numero = "8130003333", id_operadora = 4 };
            Submit(DomainOperation.Insert, phone);
            Submit(DomainOperation.Update, new contato { id_contato = phone.id_contato, numero = "8130004444", id_operadora = 4 });
            Assert.Equal("8130004444", new DomainService1().GetContatoByID(phone.id_contato).numero);
            Submit(DomainOperation.Delete, new contato { id_contato = phone.id_contato });
            Assert.Null(new DomainService1().GetContatoByID(phone.id_contato));
        }

        [Fact]
        public void CatalogueShowsProductsInStockAndEachProductsPhotos()
        {
            var context = new tccEntities();
            var inStock = NewProduct(context, 3);
            var soldOut = NewProduct(context, 0);
            // Photo ids are also the highest existing id plus one, and b.jpg takes the next one
            // after a.jpg.
            var photo = context.fotosproduto.OrderByDescending(f => f.id).First().id + 1;
            context.AddTofotosproduto(new fotosproduto { id = photo, foto = "a.jpg", Produto_cod = inStock.cod });
            context.AddTofotosproduto(new fotosproduto { id = photo + 1, foto = "b.jpg", Produto_cod = soldOut.cod });
            context.SaveChanges();

            var catalogue = new DomainService1().GetView_produto_detalhes().ToArray();
            Assert.Contains(catalogue, p => p.cod == inStock.cod && p.estoque == 3);
            // The product with stock 0 must be absent from the catalogue, even though it has a
            // photo.
            Assert.DoesNotContain(catalogue, p => p.cod == soldOut.cod);
            // Only the in-stock product's photo is returned, so Fotos filters by Produto_cod.
            Assert.Equal(new[] { "a.jpg" }, new DomainService1().Fotos(inStock.cod).Select(f => f.foto).ToArray());
        }

        [Fact]
        public void OrderStoresSaleAndItemsAndTakesStock()
        {
            var id = Register(NewEmail());
            var product = NewProduct(new tccEntities(), 5);
            var sale = new venda { id_cliente = id, id_forma_pagamento = 1, id_status = 1 };
            var other = new venda { id_cliente = id, id_forma_pagamento = 2, id_status = 1 };
            // The item points at the sale object rather than at an id, because the sale has no id
            // until it is inserted. The three entries go in one submit, and that submit saves once
            // at the end.
            var item = new itensvenda { Produto_cod = product.cod, quantidade = 2, preco = 10, venda = sale };
            new DomainService1().Submit(new ChangeSet(new[]
            {
                new ChangeSetEntry(sale, null, DomainOperation.Insert),
                new ChangeSetEntry(item, null, DomainOperation.Insert),
                new ChangeSetEntry(other, null, DomainOperation.Insert),
            }));

            var service = new DomainService1();
            // Stock was 5 and the item took 2, so 3 remain.
            Assert.Equal(3, new tccEntities().produto.First(p => p.cod == product.cod).estoque);
            var sales = service.GetVenda(id).OrderBy(v => v.id_venda).ToArray();
            Assert.Equal(new[] { sale.id_venda, other.id_venda }, sales.Select(v => v.id_venda).ToArray());
            Assert.Equal("Aguardando pagamento", sales[0].status);
            Assert.Equal("Cartão de crédito", sales[0].forma);
            Assert.Equal(new[] { product.cod }, service.GetItensvenda(sale.id_venda).Select(i => i.Produto_cod).ToArray());
            // The second sale shares the submit but has no items of its own.
            Assert.Empty(service.GetItensvenda(other.id_venda));
            Assert.Equal(new[] { item.id_itens_venda }, new DomainService1().GetViewItensVenda(sale.id_venda).Select(i => i.id_itens_venda).ToArray());
            Assert.Equal(new[] { "Boleto", "Cartão de crédito", "Cartão de débito" }, service.getFormaPags().Select(f => f.forma).ToArray());

            // An item inserted alone names its sale by id_venda. It takes one more unit, so stock
            // goes from 3 to 2.
            Submit(DomainOperation.Insert, new itensvenda { id_venda = other.id_venda, Produto_cod = product.cod, quantidade = 1, preco = 10 });
            Assert.Equal(2, new tccEntities().produto.First(p => p.cod == product.cod).estoque);
        }
    }
}
