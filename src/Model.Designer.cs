using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]
#region EDM Relationship Metadata

[assembly: EdmRelationshipAttribute("tccModel", "fk_ItensVenda_Produto1", "produto", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LorroTix.Web.produto), "itensvenda", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LorroTix.Web.itensvenda), true)]
[assembly: EdmRelationshipAttribute("tccModel", "fk_FotosProduto_Produto1", "produto", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LorroTix.Web.produto), "fotosproduto", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LorroTix.Web.fotosproduto), true)]
[assembly: EdmRelationshipAttribute("tccModel", "fk_Venda_Cliente1", "cliente", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LorroTix.Web.cliente), "venda", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LorroTix.Web.venda), true)]
[assembly: EdmRelationshipAttribute("tccModel", "venda_ibfk_2", "endereco", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(LorroTix.Web.endereco), "venda", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LorroTix.Web.venda), true)]
[assembly: EdmRelationshipAttribute("tccModel", "fk_ItensVenda_Venda1", "venda", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LorroTix.Web.venda), "itensvenda", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LorroTix.Web.itensvenda), true)]
[assembly: EdmRelationshipAttribute("tccModel", "fk_Venda_FormaPagamento1", "formapagamento", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LorroTix.Web.formapagamento), "venda", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LorroTix.Web.venda), true)]
[assembly: EdmRelationshipAttribute("tccModel", "fk_Login_Cliente1", "cliente", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LorroTix.Web.cliente), "login", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(LorroTix.Web.login), true)]
[assembly: EdmRelationshipAttribute("tccModel", "fk_login_pergunta", "perguntasecreta", System.Data.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(LorroTix.Web.perguntasecreta), "login", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LorroTix.Web.login), true)]
[assembly: EdmRelationshipAttribute("tccModel", "fk_Contato_Operadora1", "operadora", System.Data.Metadata.Edm.RelationshipMultiplicity.One, typeof(LorroTix.Web.operadora), "contato", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LorroTix.Web.contato), true)]
[assembly: EdmRelationshipAttribute("tccModel", "clientecontatos", "cliente", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LorroTix.Web.cliente), "contato", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LorroTix.Web.contato))]
[assembly: EdmRelationshipAttribute("tccModel", "clienteenderecos", "cliente", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LorroTix.Web.cliente), "endereco", System.Data.Metadata.Edm.RelationshipMultiplicity.Many, typeof(LorroTix.Web.endereco))]

#endregion

namespace LorroTix.Web {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="tccModel", Name="produto")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class produto : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new produto object.
        /// </summary>
        public static produto Createproduto(int cod, int id_marca, int id_categoria, int id_cor, int id_tamanho) {
            produto produto = new produto();
            produto.cod = cod;
            produto.id_marca = id_marca;
            produto.id_categoria = id_categoria;
            produto.id_cor = id_cor;
            produto.id_tamanho = id_tamanho;
            return produto;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int cod
        {
            get
            {
                return _cod;
            }
            set
            {
                if (_cod != value)
                {
                    ReportPropertyChanging("cod");
                    _cod = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("cod");
                }
            }
        }
        private int _cod;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_marca
        {
            get
            {
                return _id_marca;
            }
            set
            {
                ReportPropertyChanging("id_marca");
                _id_marca = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_marca");
            }
        }
        private int _id_marca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_categoria
        {
            get
            {
                return _id_categoria;
            }
            set
            {
                ReportPropertyChanging("id_categoria");
                _id_categoria = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_categoria");
            }
        }
        private int _id_categoria;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_cor
        {
            get
            {
                return _id_cor;
            }
            set
            {
                ReportPropertyChanging("id_cor");
                _id_cor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_cor");
            }
        }
        private int _id_cor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_tamanho
        {
            get
            {
                return _id_tamanho;
            }
            set
            {
                ReportPropertyChanging("id_tamanho");
                _id_tamanho = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_tamanho");
            }
        }
        private int _id_tamanho;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> estoque
        {
            get
            {
                return _estoque;
            }
            set
            {
                ReportPropertyChanging("estoque");
                _estoque = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoque");
            }
        }
        private Nullable<int> _estoque;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<float> preco_compra
        {
            get
            {
                return _preco_compra;
            }
            set
            {
                ReportPropertyChanging("preco_compra");
                _preco_compra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("preco_compra");
            }
        }
        private Nullable<float> _preco_compra;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string genero
        {
            get
            {
                return _genero;
            }
            set
            {
                ReportPropertyChanging("genero");
                _genero = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("genero");
            }
        }
        private string _genero;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> infantil
        {
            get
            {
                return _infantil;
            }
            set
            {
                ReportPropertyChanging("infantil");
                _infantil = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("infantil");
            }
        }
        private Nullable<bool> _infantil;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<float> preco_venda
        {
            get
            {
                return _preco_venda;
            }
            set
            {
                ReportPropertyChanging("preco_venda");
                _preco_venda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("preco_venda");
            }
        }
        private Nullable<float> _preco_venda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string imagem
        {
            get
            {
                return _imagem;
            }
            set
            {
                ReportPropertyChanging("imagem");
                _imagem = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("imagem");
            }
        }
        private string _imagem;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> id_promocao
        {
            get
            {
                return _id_promocao;
            }
            set
            {
                ReportPropertyChanging("id_promocao");
                _id_promocao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_promocao");
            }
        }
        private Nullable<int> _id_promocao;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_ItensVenda_Produto1", "itensvenda")]
        public EntityCollection<itensvenda> itensvenda
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<itensvenda>("tccModel.fk_ItensVenda_Produto1", "itensvenda");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<itensvenda>("tccModel.fk_ItensVenda_Produto1", "itensvenda", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_FotosProduto_Produto1", "fotosproduto")]
        public EntityCollection<fotosproduto> fotosproduto
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<fotosproduto>("tccModel.fk_FotosProduto_Produto1", "fotosproduto");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<fotosproduto>("tccModel.fk_FotosProduto_Produto1", "fotosproduto", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="tccModel", Name="venda")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(venda.vendaMetadata))]
    public partial class venda : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new venda object.
        /// </summary>
        /// <param name="id_venda">Initial value of the id_venda property.</param>
        /// <param name="id_cliente">Initial value of the id_cliente property.</param>
        /// <param name="id_forma_pagamento">Initial value of the id_forma_pagamento property.</param>
        public static venda Createvenda(int id_venda, int id_cliente, int id_forma_pagamento)
        {
            venda venda = new venda();
            venda.id_venda = id_venda;
            venda.id_cliente = id_cliente;
            venda.id_forma_pagamento = id_forma_pagamento;
            return venda;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_venda
        {
            get
            {
                return _id_venda;
            }
            set
            {
                if (_id_venda != value)
                {
                    ReportPropertyChanging("id_venda");
                    _id_venda = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_venda");
                }
            }
        }
        private int _id_venda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> data_hora
        {
            get
            {
                return _data_hora;
            }
            set
            {
                ReportPropertyChanging("data_hora");
                _data_hora = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_hora");
            }
        }
        private Nullable<global::System.DateTime> _data_hora;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_cliente
        {
            get
            {
                return _id_cliente;
            }
            set
            {
                ReportPropertyChanging("id_cliente");
                _id_cliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_cliente");
            }
        }
        private int _id_cliente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_forma_pagamento
        {
            get
            {
                return _id_forma_pagamento;
            }
            set
            {
                ReportPropertyChanging("id_forma_pagamento");
                _id_forma_pagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_forma_pagamento");
            }
        }
        private int _id_forma_pagamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> id_end_entrega
        {
            get
            {
                return _id_end_entrega;
            }
            set
            {
                ReportPropertyChanging("id_end_entrega");
                _id_end_entrega = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_end_entrega");
            }
        }
        private Nullable<int> _id_end_entrega;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> id_status
        {
            get
            {
                return _id_status;
            }
            set
            {
                ReportPropertyChanging("id_status");
                _id_status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_status");
            }
        }
        private Nullable<int> _id_status;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_Venda_Cliente1", "cliente")]
        public cliente cliente
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cliente>("tccModel.fk_Venda_Cliente1", "cliente").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cliente>("tccModel.fk_Venda_Cliente1", "cliente").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<cliente> clienteReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cliente>("tccModel.fk_Venda_Cliente1", "cliente");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cliente>("tccModel.fk_Venda_Cliente1", "cliente", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("tccModel", "venda_ibfk_2", "endereco")]
        public endereco endereco
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<endereco>("tccModel.venda_ibfk_2", "endereco").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<endereco>("tccModel.venda_ibfk_2", "endereco").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<endereco> enderecoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<endereco>("tccModel.venda_ibfk_2", "endereco");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<endereco>("tccModel.venda_ibfk_2", "endereco", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_ItensVenda_Venda1", "itensvenda")]
        public EntityCollection<itensvenda> itensvenda
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<itensvenda>("tccModel.fk_ItensVenda_Venda1", "itensvenda");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<itensvenda>("tccModel.fk_ItensVenda_Venda1", "itensvenda", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_Venda_FormaPagamento1", "formapagamento")]
        public formapagamento formapagamento
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<formapagamento>("tccModel.fk_Venda_FormaPagamento1", "formapagamento").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<formapagamento>("tccModel.fk_Venda_FormaPagamento1", "formapagamento").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<formapagamento> formapagamentoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<formapagamento>("tccModel.fk_Venda_FormaPagamento1", "formapagamento");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<formapagamento>("tccModel.fk_Venda_FormaPagamento1", "formapagamento", value);
                }
            }
        }

        #endregion
    
        #region Association Metadata
    
        internal sealed class vendaMetadata 
        {
            private vendaMetadata()
            {
            }

            public cliente cliente { get; set; }
            public Nullable<global::System.DateTime> data_hora { get; set; }
            public endereco endereco { get; set; }
            public formapagamento formapagamento { get; set; }
            public int id_cliente { get; set; }
            public Nullable<int> id_end_entrega { get; set; }
            public int id_forma_pagamento { get; set; }
            public Nullable<int> id_status { get; set; }
            public int id_venda { get; set; }
            public EntityCollection<itensvenda> itensvenda { get; set; }
        }
    
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="tccModel", Name="view_contato_operadora")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class view_contato_operadora : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new view_contato_operadora object.
        /// </summary>
        /// <param name="id_contato">Initial value of the id_contato property.</param>
        /// <param name="numero">Initial value of the numero property.</param>
        /// <param name="id_operadora">Initial value of the id_operadora property.</param>
        /// <param name="id_cliente">Initial value of the id_cliente property.</param>
        public static view_contato_operadora Createview_contato_operadora(int id_contato, string numero, int id_operadora, int id_cliente)
        {
            view_contato_operadora view_contato_operadora = new view_contato_operadora();
            view_contato_operadora.id_contato = id_contato;
            view_contato_operadora.numero = numero;
            view_contato_operadora.id_operadora = id_operadora;
            view_contato_operadora.id_cliente = id_cliente;
            return view_contato_operadora;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_contato
        {
            get
            {
                return _id_contato;
            }
            set
            {
                if (_id_contato != value)
                {
                    ReportPropertyChanging("id_contato");
                    _id_contato = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_contato");
                }
            }
        }
        private int _id_contato;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string numero
        {
            get
            {
                return _numero;
            }
            set
            {
                if (_numero != value)
                {
                    ReportPropertyChanging("numero");
                    _numero = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("numero");
                }
            }
        }
        private string _numero;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_operadora
        {
            get
            {
                return _id_operadora;
            }
            set
            {
                if (_id_operadora != value)
                {
                    ReportPropertyChanging("id_operadora");
                    _id_operadora = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_operadora");
                }
            }
        }
        private int _id_operadora;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nome
        {
            get
            {
                return _nome;
            }
            set
            {
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
            }
        }
        private string _nome;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_cliente
        {
            get
            {
                return _id_cliente;
            }
            set
            {
                if (_id_cliente != value)
                {
                    ReportPropertyChanging("id_cliente");
                    _id_cliente = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_cliente");
                }
            }
        }
        private int _id_cliente;

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="tccModel", Name="view_detalhes_venda")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class view_detalhes_venda : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new view_detalhes_venda object.
        /// </summary>
        /// <param name="id_venda">Initial value of the id_venda property.</param>
        /// <param name="status">Initial value of the status property.</param>
        /// <param name="forma">Initial value of the forma property.</param>
        public static view_detalhes_venda Createview_detalhes_venda(int id_venda, string status, string forma)
        {
            view_detalhes_venda view_detalhes_venda = new view_detalhes_venda();
            view_detalhes_venda.id_venda = id_venda;
            view_detalhes_venda.status = status;
            view_detalhes_venda.forma = forma;
            return view_detalhes_venda;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_venda
        {
            get
            {
                return _id_venda;
            }
            set
            {
                if (_id_venda != value)
                {
                    ReportPropertyChanging("id_venda");
                    _id_venda = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_venda");
                }
            }
        }
        private int _id_venda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> data_hora
        {
            get
            {
                return _data_hora;
            }
            set
            {
                ReportPropertyChanging("data_hora");
                _data_hora = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_hora");
            }
        }
        private Nullable<global::System.DateTime> _data_hora;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> id_cliente
        {
            get
            {
                return _id_cliente;
            }
            set
            {
                ReportPropertyChanging("id_cliente");
                _id_cliente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_cliente");
            }
        }
        private Nullable<int> _id_cliente;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> id_forma_pagamento
        {
            get
            {
                return _id_forma_pagamento;
            }
            set
            {
                ReportPropertyChanging("id_forma_pagamento");
                _id_forma_pagamento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_forma_pagamento");
            }
        }
        private Nullable<int> _id_forma_pagamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> id_end_entrega
        {
            get
            {
                return _id_end_entrega;
            }
            set
            {
                ReportPropertyChanging("id_end_entrega");
                _id_end_entrega = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_end_entrega");
            }
        }
        private Nullable<int> _id_end_entrega;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> id_status
        {
            get
            {
                return _id_status;
            }
            set
            {
                ReportPropertyChanging("id_status");
                _id_status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_status");
            }
        }
        private Nullable<int> _id_status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string status
        {
            get
            {
                return _status;
            }
            set
            {
                if (_status != value)
                {
                    ReportPropertyChanging("status");
                    _status = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("status");
                }
            }
        }
        private string _status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string forma
        {
            get
            {
                return _forma;
            }
            set
            {
                if (_forma != value)
                {
                    ReportPropertyChanging("forma");
                    _forma = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("forma");
                }
            }
        }
        private string _forma;

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="tccModel", Name="view_produto_detalhes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class view_produto_detalhes : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new view_produto_detalhes object.
        /// </summary>
        /// <param name="cod">Initial value of the cod property.</param>
        public static view_produto_detalhes Createview_produto_detalhes(int cod)
        {
            view_produto_detalhes view_produto_detalhes = new view_produto_detalhes();
            view_produto_detalhes.cod = cod;
            return view_produto_detalhes;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int cod
        {
            get
            {
                return _cod;
            }
            set
            {
                if (_cod != value)
                {
                    ReportPropertyChanging("cod");
                    _cod = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("cod");
                }
            }
        }
        private int _cod;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> estoque
        {
            get
            {
                return _estoque;
            }
            set
            {
                ReportPropertyChanging("estoque");
                _estoque = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("estoque");
            }
        }
        private Nullable<int> _estoque;

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="tccModel", Name="view_item_detalhes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class view_item_detalhes : EntityObject {
        #region Factory Method
    
        /// <summary>
        /// Create a new view_item_detalhes object.
        /// </summary>
        /// <param name="id_itens_venda">Initial value of the id_itens_venda property.</param>
        public static view_item_detalhes Createview_item_detalhes(int id_itens_venda)
        {
            view_item_detalhes view_item_detalhes = new view_item_detalhes();
            view_item_detalhes.id_itens_venda = id_itens_venda;
            return view_item_detalhes;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_itens_venda
        {
            get
            {
                return _id_itens_venda;
            }
            set
            {
                if (_id_itens_venda != value)
                {
                    ReportPropertyChanging("id_itens_venda");
                    _id_itens_venda = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_itens_venda");
                }
            }
        }
        private int _id_itens_venda;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int id_venda
        {
            get
            {
                return _id_venda;
            }
            set
            {
                ReportPropertyChanging("id_venda");
                _id_venda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_venda");
            }
        }
        private int _id_venda;

        #endregion
    }

    #endregion

    
}
