/*
 * Defines the Entity Framework object context that the domain service queries. It holds one
 * ObjectSet per entity set, tables and views alike, plus AddTo helpers that add objects by
 * entity-set name. Each set is created on first access and cached in its field, so repeated reads
 * of a property return the same set for the life of the context. The string names must match the
 * entity sets declared in the model, or creating or adding fails at run time.
 */
namespace LorroTix.Web
{
    using System.Data.EntityClient;
    using System.Data.Objects;
    
    public partial class tccEntities : ObjectContext
    {
        /// <summary>
        /// Backing fields for the set properties below; each one stays null until its property is
        /// first read, and all later reads return the cached instance.
        /// </summary>
        private ObjectSet<cliente> _cliente;
        private ObjectSet<contato> _contato;
        private ObjectSet<endereco> _endereco;
        private ObjectSet<itensvenda> _itensvenda;
        private ObjectSet<login> _login;
        private ObjectSet<operadora> _operadora;
        private ObjectSet<perguntasecreta> _perguntasecreta;
        private ObjectSet<venda> _venda;
        private ObjectSet<view_produto_detalhes> _view_produto_detalhes;
        private ObjectSet<formapagamento> _formapagamento;
        private ObjectSet<view_contato_operadora> _view_contato_operadora;
        private ObjectSet<view_item_detalhes> _view_item_detalhes;
        private ObjectSet<produto> _produto;
        private ObjectSet<view_detalhes_venda> _view_detalhes_venda;
        private ObjectSet<fotosproduto> _fotosproduto;

        /// <summary>
        /// Client set, read by getCliById, getNome, cliEnd and cliContato and written by
        /// InsertCliente and cadCliente.
        /// </summary>
        public ObjectSet<cliente> cliente
        {
            get
            {
                // Lazy creation: CreateObjectSet is called only while the field is null, and the
                // name given is the entity set in the model's container.
                if ((this._cliente == null))
                {
                    this._cliente = base.CreateObjectSet<cliente>("cliente");
                }
                return this._cliente;
            }
        }
        
        /// <summary>
        /// Contact set; contacts are linked to clients through each client's contato collection
        /// rather than by a key read in the service.
        /// </summary>
        public ObjectSet<contato> contato
        {
            get
            {
                if ((this._contato == null))
                {
                    this._contato = base.CreateObjectSet<contato>("contato");
                }
                return this._contato;
            }
        }
        
        /// <summary>
        /// Address set; like contacts, addresses reach clients through a collection on both sides.
        /// </summary>
        public ObjectSet<endereco> endereco
        {
            get
            {
                if ((this._endereco == null))
                {
                    this._endereco = base.CreateObjectSet<endereco>("endereco");
                }
                return this._endereco;
            }
        }
        
        /// <summary>
        /// Sale-item set, filtered by sale id in GetItensvenda and written by InsertItensVenda.
        /// </summary>
        public ObjectSet<itensvenda> itensvenda
        {
            get
            {
                if ((this._itensvenda == null))
                {
                    this._itensvenda = base.CreateObjectSet<itensvenda>("itensvenda");
                }
                return this._itensvenda;
            }
        }

        /// <summary>
        /// Login set holding the email, salted password and secret answer that the authentication
        /// and password-reset methods of the service read.
        /// </summary>
        public ObjectSet<login> login
        {
            get
            {
                if ((this._login == null))
                {
                    this._login = base.CreateObjectSet<login>("login");
                }
                return this._login;
            }
        }
        
        public ObjectSet<operadora> operadora
        {
            get
            {
                if ((this._operadora == null))
                {
                    this._operadora = base.CreateObjectSet<operadora>("operadora");
                }
                return this._operadora;
            }
        }
        
        /// <summary>
        /// Secret-question set, listed whole by getPerguntaSecreta and reached from a login through
        /// its perguntasecreta reference.
        /// </summary>
        public ObjectSet<perguntasecreta> perguntasecreta
        {
            get
            {
                if ((this._perguntasecreta == null))
                {
                    this._perguntasecreta = base.CreateObjectSet<perguntasecreta>("perguntasecreta");
                }
                return this._perguntasecreta;
            }
        }
        
        /// <summary>
        /// Sale set, written by InsertVenda; sale details are read through view_detalhes_venda
        /// instead.
        /// </summary>
        public ObjectSet<venda> venda
        {
            get
            {
                if ((this._venda == null))
                {
                    this._venda = base.CreateObjectSet<venda>("venda");
                }
                return this._venda;
            }
        }
        
        /// <summary>
        /// View-backed set that the service filters to rows with estoque above zero.
        /// </summary>
        public ObjectSet<view_produto_detalhes> view_produto_detalhes
        {
            get
            {
                if ((this._view_produto_detalhes == null))
                {
                    this._view_produto_detalhes = base.CreateObjectSet<view_produto_detalhes>("view_produto_detalhes");
                }
                return this._view_produto_detalhes;
            }
        }
        
        public ObjectSet<formapagamento> formapagamento
        {
            get
            {
                if ((this._formapagamento == null))
                {
                    this._formapagamento = base.CreateObjectSet<formapagamento>("formapagamento");
                }
                return this._formapagamento;
            }
        }
        
        /// <summary>
        /// View joining contacts with their operator, filtered by client id in GetCliContatos.
        /// </summary>
        public ObjectSet<view_contato_operadora> view_contato_operadora
        {
            get
            {
                if ((this._view_contato_operadora == null))
                {
                    this._view_contato_operadora = base.CreateObjectSet<view_contato_operadora>("view_contato_operadora");
                }
                return this._view_contato_operadora;
            }
        }
        
        public ObjectSet<view_item_detalhes> view_item_detalhes
        {
            get
            {
                if ((this._view_item_detalhes == null))
                {
                    this._view_item_detalhes = base.CreateObjectSet<view_item_detalhes>("view_item_detalhes");
                }
                return this._view_item_detalhes;
            }
        }
        
        /// <summary>
        /// Product set; the estoque that InsertItensVenda lowers belongs to entities of this type.
        /// </summary>
        public ObjectSet<produto> produto
        {
            get
            {
                if ((this._produto == null))
                {
                    this._produto = base.CreateObjectSet<produto>("produto");
                }
                return this._produto;
            }
        }
        
        public ObjectSet<view_detalhes_venda> view_detalhes_venda
        {
            get
            {
                if ((this._view_detalhes_venda == null))
                {
                    this._view_detalhes_venda = base.CreateObjectSet<view_detalhes_venda>("view_detalhes_venda");
                }
                return this._view_detalhes_venda;
            }
        }
        
        public ObjectSet<fotosproduto> fotosproduto
        {
            get
            {
                if ((this._fotosproduto == null))
                {
                    this._fotosproduto = base.CreateObjectSet<fotosproduto>("fotosproduto");
                }
                return this._fotosproduto;
            }
        }

        /// <summary>
        /// Adds the object in the Added state under the named entity set, with the same effect as
        /// AddObject on the matching set property, which is the form the service uses.
        /// </summary>
        public void AddTocliente(cliente cliente)
        {
            base.AddObject("cliente", cliente);
        }
        
        public void AddTocontato(contato contato)
        {
            base.AddObject("contato", contato);
        }

        public void AddToendereco(endereco endereco)
        {
            base.AddObject("endereco", endereco);
        }
        
        public void AddToitensvenda(itensvenda itensvenda)
        {
            base.AddObject("itensvenda", itensvenda);
        }
        
        public void AddTologin(login login)
        {
            base.AddObject("login", login);
        }
        
        public void AddTooperadora(operadora operadora)
        {
            base.AddObject("operadora", operadora);
        }
        
        public void AddToperguntasecreta(perguntasecreta perguntasecreta)
        {
            base.AddObject("perguntasecreta", perguntasecreta);
        }
        
        public void AddTovenda(venda venda)
        {
            base.AddObject("venda", venda);
        }
        
        /// <summary>
        /// The set name in each helper must agree with the entity type passed, because the string
        /// is resolved against the model only when the call runs.
        /// </summary>
        public void AddToview_produto_detalhes(view_produto_detalhes view_produto_detalhes)
        {
            base.AddObject("view_produto_detalhes", view_produto_detalhes);
        }

        public void AddToformapagamento(formapagamento formapagamento)
        {
            base.AddObject("formapagamento", formapagamento);
        }
        
        public void AddToview_contato_operadora(view_contato_operadora view_contato_operadora)
        {
            base.AddObject("view_contato_operadora", view_contato_operadora);
        }
        
        public void AddToview_item_detalhes(view_item_detalhes view_item_detalhes)
        {
            base.AddObject("view_item_detalhes", view_item_detalhes);
        }
        
        public void AddToproduto(produto produto)
        {
            base.AddObject("produto", produto);
        }
        
        public void AddToview_detalhes_venda(view_detalhes_venda view_detalhes_venda)
        {
            base.AddObject("view_detalhes_venda", view_detalhes_venda);
        }
        
        /// <summary>
        /// Photo entities are added under the fotosproduto set, the same set that Fotos filters by
        /// product code.
        /// </summary>
        public void AddTofotosproduto(fotosproduto fotosproduto)
        {
            base.AddObject("fotosproduto", fotosproduto);
        }
    }
}
