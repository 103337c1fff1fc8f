/*
 * Exposes a RIA Services domain service, callable from the client, over the tccEntities Entity
 * Framework context for customers, their addresses and contacts, logins, sales and catalog views.
 * There are two styles of write. The Insert, Update and Delete methods only set entity state and
 * leave saving to the framework's change-set submit. cadCliente, cliEnd, cliContato, deltaContato
 * and getSenhaResposta call SaveChanges themselves. Passwords go through hashSenha when stored
 * (cadCliente, getSenhaResposta) and when checked (authentication), so all three depend on its
 * "salt:hash" format.
 */
namespace LorroTix.Web
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    
    
    /// <summary>
    /// Classe de serviço de domínio baseada em EntityFramework.
    /// </summary>
    [EnableClientAccess()]
    public class DomainService1 : LinqToEntitiesDomainService<tccEntities>
    {
        /// <summary>
        /// Consultas existentes expostas no contexto de objeto tccEntities.
        /// </summary>
        public cliente getCliById(int usr)
        {
            // First throws InvalidOperationException when no client has this id, so callers get an
            // error rather than null; getNome behaves the same way.
            return this.ObjectContext.cliente.First(var => var.id_cliente == usr);
        }

        public void InsertCliente(cliente cliente)
        {
            // An entity the context already tracks (any state but Detached) is switched to Added,
            // and AddObject is used only for detached entities; the same split recurs in every
            // Insert and Delete method below.
            if ((cliente.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(cliente, EntityState.Added);
            }
            else
            {
                this.ObjectContext.cliente.AddObject(cliente);
            }
        }
        
        public void UpdateCliente(cliente currentcliente)
        {
            // AttachAsModified is given the original copy held in the change set, so the update
            // compares current values with original ones instead of treating every column as
            // changed.
            this.ObjectContext.cliente.AttachAsModified(currentcliente, this.ChangeSet.GetOriginal(currentcliente));
        }
        
        public void DeleteCliente(cliente cliente)
        {
            // Deleting needs a tracked entity: a detached one is first attached as Unchanged and
            // then marked Deleted, and the row is removed when the change set is persisted.
            if ((cliente.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(cliente, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.cliente.Attach(cliente);
                this.ObjectContext.cliente.DeleteObject(cliente);
            }
        }
        
        public void InsertContato(contato contato)
        {
            if ((contato.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(contato, EntityState.Added);
            }
            else
            {
                this.ObjectContext.contato.AddObject(contato);
            }
        }
        
        public void UpdateContato(contato currentcontato)
        {
            this.ObjectContext.contato.AttachAsModified(currentcontato, this.ChangeSet.GetOriginal(currentcontato));
        }
        
        public void DeleteContato(contato contato)
        {
            if ((contato.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(contato, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.contato.Attach(contato);
                this.ObjectContext.contato.DeleteObject(contato);
            }
        }

        public void deltaContato (int idContato)
        {
            // Unlike DeleteContato, this looks the contact up by id and saves at once, outside any
            // change set.
            contato c = this.ObjectContext.contato.FirstOrDefault(con => con.id_contato == idContato);
            ObjectContext.contato.DeleteObject(c);
            ObjectContext.SaveChanges();
        }

        public IQueryable<endereco> GetEndereco()
        {
            return this.ObjectContext.endereco;
        }
        
        public void InsertEndereco(endereco endereco)
        {
            if ((endereco.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(endereco, EntityState.Added);
            }
            else
            {
                this.ObjectContext.endereco.AddObject(endereco);
            }
        }
        
        public void UpdateEndereco(endereco currentendereco)
        {
            this.ObjectContext.endereco.AttachAsModified(currentendereco, this.ChangeSet.GetOriginal(currentendereco));
        }
        
        public void DeleteEndereco(endereco endereco)
        {
            if ((endereco.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(endereco, EntityState.Deleted);
            }
            else
            {
                this.ObjectContext.endereco.Attach(endereco);
                this.ObjectContext.endereco.DeleteObject(endereco);
            }
        }

        public bool verificaEmail (string email)
        {
            // Returns true when no login has this email, meaning the address is free; this
            // comparison does not lowercase, unlike the matches in cadCliente and authentication.
            login l = this.ObjectContext.login.FirstOrDefault(var => var.email.Equals(email));
            if (l == null)
                return true;
            return false;
        }

        public IQueryable<itensvenda> GetItensvenda(int idVenda)
        {
            return this.ObjectContext.itensvenda.Where(var => var.id_venda == idVenda);
        }
        
        public void InsertItensVenda(itensvenda item)
        {
            if ((item.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(item, EntityState.Added);
            }
            else
            {
                this.ObjectContext.itensvenda.AddObject(item);
            }
            // Inserting a sale item also lowers its product's stock by the item quantity, for
            // example estoque 10 and quantidade 3 leave 7. The item must arrive with its produto
            // set, and that change is saved with the item when the change set is persisted.
            produto p = item.produto;
            p.estoque -= item.quantidade;
        }

        public IQueryable<venda> GetV()
        {
            return null;
        }

        public IQueryable<view_detalhes_venda> GetVenda(int idCli)
        {
            // Sales are read from the view_detalhes_venda view, filtered to one client.
            return this.ObjectContext.view_detalhes_venda.Where(var => var.id_cliente == idCli);
        }
        
        public void InsertVenda(venda v)
        {
            if ((v.EntityState != EntityState.Detached))
            {
                this.ObjectContext.ObjectStateManager.ChangeObjectState(v, EntityState.Added);
            }
            else
            {
                this.ObjectContext.venda.AddObject(v);
            }
        }

        public IQueryable<operadora> getOperadora()
        {
            return this.ObjectContext.operadora;
        }

        public IQueryable<formapagamento> getFormaPags()
        {
            // Payment methods come back sorted by their forma text.
            return (this.ObjectContext.formapagamento.OrderBy(e=>e.forma));
        }
        
        public IQueryable<login> getLogint()
        {
            return null;
        }

        public string getMailPergunta(string mail)
        {
            // Both sides are lowercased, so the lookup ignores case; the result is the text of the
            // login's secret question, or "n" when no login matches.
            var l = this.ObjectContext.login.FirstOrDefault(var => var.email.ToLower().Equals(mail.ToLower()));
            if (l != null)
                return l.perguntasecreta.pergunta;
            else
                return "n";
        }

        public string getSenhaResposta (string resposta, string mail)
        {
            // The email and the secret answer must both match, ignoring case, before the password
            // is replaced.
            var l = this.ObjectContext.login.FirstOrDefault(var => var.email.ToLower().Equals(mail.ToLower()) && var.resposta.ToLower().Equals(resposta.ToLower()));
            if (l !=null)
            {
                // Six random bytes from the cryptographic generator encode to an 8-character
                // Base64 password (48 bits, 8 Base64 digits, no padding).
                var nova = new byte[6];
                new RNGCryptoServiceProvider().GetBytes(nova);
                var senha = Convert.ToBase64String(nova);
                // Only the salted hash is stored; the plain new password is returned once to the
                // caller, and "#nErro" marks a failed match.
                l.senha = hashSenha(senha, null);
                ObjectContext.SaveChanges();
                return senha;
            }
            else
                return "#nErro";
        }
        
        public IQueryable<perguntasecreta> getPerguntaSecreta()
        {
            return this.ObjectContext.perguntasecreta;
        }
        
        public IQueryable<view_produto_detalhes> GetView_produto_detalhes()
        {
            // Only products with stock above zero are listed, so a product drops out once
            // InsertItensVenda brings its estoque down to zero.
            return this.ObjectContext.view_produto_detalhes.Where(var=>var.estoque > 0);
        }

        public IQueryable<view_contato_operadora> GetCliContatos(int idCli)
        {
            return this.ObjectContext.view_contato_operadora.Where(var => var.id_cliente == idCli);
        }

        public IQueryable<fotosproduto> Fotos(int codProd)
        {
            return this.ObjectContext.fotosproduto.Where(var => var.Produto_cod == codProd);
        }

        public int authentication (string usr, string pswrd)
        {
            // The password is checked by re-deriving the hash with the salt taken from the stored
            // value, so equal strings mean the same password; the result is the client id, or 0
            // for either a wrong email or a wrong password.
            var l = this.ObjectContext.login.FirstOrDefault(var => var.email.ToLower() == usr.ToLower());
            if (l != null && hashSenha(pswrd, l.senha) == l.senha)
                return l.id_cliente;
            else
                return 0;
        }

        public string getNome (int usr)
        {
            return this.ObjectContext.cliente.First(var => var.id_cliente == usr).nome;
        }

        public IQueryable<view_item_detalhes> GetViewItensVenda(int idVenda)
        {
            return this.ObjectContext.view_item_detalhes.Where(var => var.id_venda == idVenda);
        }

        public endereco getEndByID (int end)
        {
            return this.ObjectContext.endereco.FirstOrDefault(var => var.id_endereco == end);
        }

        public IQueryable<endereco> getEnd(int usr)
        {
            // Addresses link to clients through a collection, and only the first client in each
            // address's collection is compared with usr; results are ordered by address id.
            return this.ObjectContext.endereco.Where(e=>e.cliente.FirstOrDefault().id_cliente==usr).OrderBy(e=>e.id_endereco);
        }

        public IQueryable<contato> getContato(int usr)
        {
            // Contacts are matched the same way, by the first linked client, and ordered by
            // contact id.
            return this.ObjectContext.contato.Where(e => e.cliente.FirstOrDefault().id_cliente == usr).OrderBy(c=>c.id_contato);
        }

        public contato GetContatoByID(int idContato)
        {
            return this.ObjectContext.contato.FirstOrDefault(var => var.id_contato == idContato);
        }

        public int cadCliente(cliente c, endereco e, contato tel, contato cel, login l)
        {
            // The email, compared in lowercase, must be unused; otherwise nothing is written and
            // -1 is returned.
            if (this.ObjectContext.login.FirstOrDefault(var => var.email.ToLower().Equals(l.email.ToLower())) == null)
            {
                this.ObjectContext.cliente.AddObject(c);
                this.ObjectContext.endereco.AddObject(e);
                this.ObjectContext.contato.AddObject(tel);
                this.ObjectContext.contato.AddObject(cel);
                // The first save writes the client, address and contacts, so c.id_cliente holds
                // its stored value before it is copied into the login.
                ObjectContext.SaveChanges();
                // The address and both contacts are linked to the client only after that save, and
                // the second save writes those links together with the login.
                c.endereco.Add(e);
                c.contato.Add(tel);
                c.contato.Add(cel);
                l.id_cliente = c.id_cliente;
                // l.senha arrives as plain text and is replaced by a freshly salted hash before
                // the login is stored.
                l.senha = hashSenha(l.senha, null);
                this.ObjectContext.login.AddObject(l);
                ObjectContext.SaveChanges();
                return c.id_cliente;
            }
            else
                return -1;
        }

        public void cliEnd(int usr, endereco end)
        {
            // When no client has id usr, the address is ignored and nothing is saved.
            var t = this.ObjectContext.cliente.FirstOrDefault(var => var.id_cliente == usr);
            if(t != null)
            {
                t.endereco.Add(end);
                this.ObjectContext.SaveChanges();
            }
        }
        
        public void cliContato(int usr, contato cont)
        {
            var t = this.ObjectContext.cliente.FirstOrDefault(var => var.id_cliente == usr);
            if (t != null)
            {
                t.contato.Add(cont);
                this.ObjectContext.SaveChanges();
            }
        }

        /// <summary>
        /// Forma gravada de uma senha: "sal:hash" em Base64 (PBKDF2), com um sal novo ou com o sal da forma gravada com que é comparada.
        /// </summary>
        private static string hashSenha(string senha, string gravada)
        {
            // With no stored value, a random 16-byte salt is generated; otherwise the salt is the
            // Base64 text before the first ':' of the stored value. Both paths use 10000
            // iterations, which must stay equal or stored passwords stop matching.
            var pbkdf2 = gravada == null ? new Rfc2898DeriveBytes(senha, 16, 10000) : new Rfc2898DeriveBytes(senha, Convert.FromBase64String(gravada.Split(':')[0]), 10000);
            // The output is 24 Base64 characters of salt, a colon, and 28 characters of 20-byte
            // hash, 53 in all; splitting on ':' works because Base64 never contains a colon.
            return Convert.ToBase64String(pbkdf2.Salt) + ":" + Convert.ToBase64String(pbkdf2.GetBytes(20));
        }
    }
}
