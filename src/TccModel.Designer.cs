namespace LorroTix.Web
{
    #region Entidades

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="tccModel", Name="formapagamento")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class formapagamento : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica de Objetos
        /// <summary>
        /// Cria um novo objeto formapagamento.
        /// </summary>
        /// <param name="id_forma_pagamento">Valor inicial da propriedade id_forma_pagamento.</param>
        /// <param name="forma">Valor inicial da propriedade Forma.</param>
        public static formapagamento Createformapagamento(int id_forma_pagamento, global::System.String forma)
        {
            formapagamento formapagamento = new formapagamento();
            formapagamento.id_forma_pagamento = id_forma_pagamento;
            formapagamento.forma = forma;            
            return formapagamento;
        }
        #endregion
        #region Propriedades Primitivas
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_forma_pagamento
        {
            get
            {
                return this._id_forma_pagamento;
            }
            set
            {
                if (this._id_forma_pagamento != value)
                {
                    this.id_forma_pagamentoChanging(value);
                    this.ReportPropertyChanging("id_forma_pagamento");
                    this._id_forma_pagamento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id_forma_pagamento");
                    this.id_forma_pagamentoChanged();
                }
            }
        }
        private int _id_forma_pagamento;
        partial void id_forma_pagamentoChanging(int value);
        partial void id_forma_pagamentoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String forma
        {
            get
            {
                return this._forma;
            }
            set
            {
                this.formaChanging(value);
                this.ReportPropertyChanging("forma");
                this._forma = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("forma");
                this.formaChanged();
            }
        }
        private global::System.String _forma;
        partial void formaChanging(global::System.String value);
        partial void formaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> parcelas
        {
            get
            {
                return this._parcelas;
            }
            set
            {
                this.parcelasChanging(value);
                this.ReportPropertyChanging("parcelas");
                this._parcelas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("parcelas");
                this.parcelasChanged();
            }
        }
        private global::System.Nullable<int> _parcelas;
        partial void parcelasChanging(global::System.Nullable<int> value);
        partial void parcelasChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<float> juros
        {
            get
            {
                return this._juros;
            }
            set
            {
                this.jurosChanging(value);
                this.ReportPropertyChanging("juros");
                this._juros = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("juros");
                this.jurosChanged();
            }
        }
        private global::System.Nullable<float> _juros;
        partial void jurosChanging(global::System.Nullable<float> value);
        partial void jurosChanged();

        #endregion
        #region Propriedades de Navegação

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_Venda_FormaPagamento1", "venda")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<venda> venda
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<venda>("tccModel.fk_Venda_FormaPagamento1", "venda");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<venda>("tccModel.fk_Venda_FormaPagamento1", "venda", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="tccModel", Name="fotosproduto")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class fotosproduto : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica de Objetos
        /// <summary>
        /// Cria um novo objeto fotosproduto.
        /// </summary>
        /// <param name="id">Valor inicial da propriedade Id.</param>
        /// <param name="produto_cod">Valor inicial da propriedade Produto_cod.</param>
        public static fotosproduto Createfotosproduto(int id, int produto_cod)
        {
            fotosproduto fotosproduto = new fotosproduto();
            fotosproduto.id = id;
            fotosproduto.Produto_cod = produto_cod;
            return fotosproduto;
        }
        #endregion
        #region Propriedades Primitivas
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this.idChanging(value);
                    this.ReportPropertyChanging("id");
                    this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                    this.idChanged();
                }
            }
        }
        private int _id;
        partial void idChanging(int value);
        partial void idChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String foto
        {
            get
            {
                return this._foto;
            }
            set
            {
                this.fotoChanging(value);
                this.ReportPropertyChanging("foto");
                this._foto = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("foto");
                this.fotoChanged();
            }
        }
        private global::System.String _foto;
        partial void fotoChanging(global::System.String value);
        partial void fotoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Produto_cod
        {
            get
            {
                return this._Produto_cod;
            }
            set
            {
                this.Produto_codChanging(value);
                this.ReportPropertyChanging("Produto_cod");
                this._Produto_cod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Produto_cod");
                this.Produto_codChanged();
            }
        }
        private int _Produto_cod;
        partial void Produto_codChanging(int value);
        partial void Produto_codChanged();

        #endregion
        #region Propriedades de Navegação

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_FotosProduto_Produto1", "produto")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public produto produto
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<produto>("tccModel.fk_FotosProduto_Produto1", "produto").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<produto>("tccModel.fk_FotosProduto_Produto1", "produto").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<produto> produtoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<produto>("tccModel.fk_FotosProduto_Produto1", "produto");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<produto>("tccModel.fk_FotosProduto_Produto1", "produto", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="tccModel", Name="itensvenda")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(itensvenda.itensvendaMetadata))]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class itensvenda : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica de Objetos
        /// <summary>
        /// Cria um novo objeto itensvenda.
        /// </summary>
        /// <param name="id_itens_venda">Valor inicial da propriedade Id_itens_venda.</param>
        /// <param name="id_venda">Valor inicial da propriedade Id_venda.</param>
        /// <param name="preco">Valor inicial da propriedade Preco.</param>
        /// <param name="quantidade">Valor inicial da propriedade Quantidade.</param>
        /// <param name="produto_cod">Valor inicial da propriedade Produto_cod.</param>
        public static itensvenda Createitensvenda(int id_itens_venda, int id_venda, float preco, int quantidade, int produto_cod)
        {
            itensvenda itensvenda = new itensvenda();
            itensvenda.id_itens_venda = id_itens_venda;
            itensvenda.id_venda = id_venda;
            itensvenda.preco = preco;
            itensvenda.quantidade = quantidade;
            itensvenda.Produto_cod = produto_cod;
            return itensvenda;
        }
        #endregion
        #region Propriedades Primitivas

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_itens_venda
        {
            get
            {
                return this._id_itens_venda;
            }
            set
            {
                if (this._id_itens_venda != value)
                {
                    this.id_itens_vendaChanging(value);
                    this.ReportPropertyChanging("id_itens_venda");
                    this._id_itens_venda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id_itens_venda");
                    this.id_itens_vendaChanged();
                }
            }
        }
        private int _id_itens_venda;
        partial void id_itens_vendaChanging(int value);
        partial void id_itens_vendaChanged();

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_venda
        {
            get
            {
                return this._id_venda;
            }
            set
            {
                if (this._id_venda != value)
                {
                    this.id_vendaChanging(value);
                    this.ReportPropertyChanging("id_venda");
                    this._id_venda = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id_venda");
                    this.id_vendaChanged();
                }
            }
        }
        private int _id_venda;
        partial void id_vendaChanging(int value);
        partial void id_vendaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float preco
        {
            get
            {
                return this._preco;
            }
            set
            {
                this.precoChanging(value);
                this.ReportPropertyChanging("preco");
                this._preco = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("preco");
                this.precoChanged();
            }
        }
        private float _preco;
        partial void precoChanging(float value);
        partial void precoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int quantidade
        {
            get
            {
                return this._quantidade;
            }
            set
            {
                this.quantidadeChanging(value);
                this.ReportPropertyChanging("quantidade");
                this._quantidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("quantidade");
                this.quantidadeChanged();
            }
        }
        private int _quantidade;
        partial void quantidadeChanging(int value);
        partial void quantidadeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Produto_cod
        {
            get
            {
                return this._Produto_cod;
            }
            set
            {
                if (this._Produto_cod != value)
                {
                    this.Produto_codChanging(value);
                    this.ReportPropertyChanging("Produto_cod");
                    this._Produto_cod = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Produto_cod");
                    this.Produto_codChanged();
                }
            }
        }
        private int _Produto_cod;
        partial void Produto_codChanging(int value);
        partial void Produto_codChanged();
    
        #endregion
        #region Propriedades de Navegação
    
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_ItensVenda_Venda1", "venda")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public venda venda
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<venda>("tccModel.fk_ItensVenda_Venda1", "venda").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<venda>("tccModel.fk_ItensVenda_Venda1", "venda").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<venda> vendaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<venda>("tccModel.fk_ItensVenda_Venda1", "venda");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<venda>("tccModel.fk_ItensVenda_Venda1", "venda", value);
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_ItensVenda_Produto1", "produto")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public produto produto
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<produto>("tccModel.fk_ItensVenda_Produto1", "produto").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<produto>("tccModel.fk_ItensVenda_Produto1", "produto").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<produto> produtoReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<produto>("tccModel.fk_ItensVenda_Produto1", "produto");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<produto>("tccModel.fk_ItensVenda_Produto1", "produto", value);
                }
            }
        }

        #endregion
        
        internal sealed class itensvendaMetadata
        {
            private itensvendaMetadata()
            {
            }

            public int id_itens_venda { get; set; }
  
            public int id_venda { get; set; }
  
            public float preco { get; set; }
  
            public int Produto_cod { get; set; }
  
            public int quantidade { get; set; }

            public venda venda { get; set; }
        }
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="tccModel", Name="login")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class login : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica de Objetos
        /// <summary>
        /// Cria um novo objeto login.
        /// </summary>
        /// <param name="id_cliente">Valor inicial da propriedade id_cliente.</param>
        /// <param name="email">Valor inicial da propriedade email.</param>
        /// <param name="senha">Valor inicial da propriedade senha.</param>
        /// <param name="resposta">Valor inicial da propriedade resposta.</param>
        public static login Createlogin(int id_cliente, global::System.String email, global::System.String senha, global::System.String resposta)
        {
            login login = new login();
            login.id_cliente = id_cliente;
            login.email = email;
            login.senha = senha;
            login.resposta = resposta;
            return login;
        }
        #endregion
        #region Propriedades Primitivas
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_cliente
        {
            get
            {
                return this._id_cliente;
            }
            set
            {
                if (this._id_cliente != value)
                {
                    this.id_clienteChanging(value);
                    this.ReportPropertyChanging("id_cliente");
                    this._id_cliente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id_cliente");
                    this.id_clienteChanged();
                }
            }
        }
        private int _id_cliente;
        partial void id_clienteChanging(int value);
        partial void id_clienteChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String email
        {
            get
            {
                return this._email;
            }
            set
            {
                this.emailChanging(value);
                this.ReportPropertyChanging("email");
                this._email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("email");
                this.emailChanged();
            }
        }
        private global::System.String _email;
        partial void emailChanging(global::System.String value);
        partial void emailChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String senha
        {
            get
            {
                return this._senha;
            }
            set
            {
                this.senhaChanging(value);
                this.ReportPropertyChanging("senha");
                this._senha = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("senha");
                this.senhaChanged();
            }
        }
        private global::System.String _senha;
        partial void senhaChanging(global::System.String value);
        partial void senhaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String resposta
        {
            get
            {
                return this._resposta;
            }
            set
            {
                this.respostaChanging(value);
                this.ReportPropertyChanging("resposta");
                this._resposta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("resposta");
                this.respostaChanged();
            }
        }
        private global::System.String _resposta;
        partial void respostaChanging(global::System.String value);
        partial void respostaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> id_pergunta
        {
            get
            {
                return this._id_pergunta;
            }
            set
            {
                this.id_perguntaChanging(value);
                this.ReportPropertyChanging("id_pergunta");
                this._id_pergunta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id_pergunta");
                this.id_perguntaChanged();
            }
        }
        private global::System.Nullable<int> _id_pergunta;
        partial void id_perguntaChanging(global::System.Nullable<int> value);
        partial void id_perguntaChanged();
    
        #endregion
        #region Propriedades de Navegação
    
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_Login_Cliente1", "cliente")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public cliente cliente
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cliente>("tccModel.fk_Login_Cliente1", "cliente").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cliente>("tccModel.fk_Login_Cliente1", "cliente").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<cliente> clienteReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cliente>("tccModel.fk_Login_Cliente1", "cliente");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cliente>("tccModel.fk_Login_Cliente1", "cliente", value);
                }
            }
        }

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_login_pergunta", "perguntasecreta")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public perguntasecreta perguntasecreta
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<perguntasecreta>("tccModel.fk_login_pergunta", "perguntasecreta").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<perguntasecreta>("tccModel.fk_login_pergunta", "perguntasecreta").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<perguntasecreta> perguntasecretaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<perguntasecreta>("tccModel.fk_login_pergunta", "perguntasecreta");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<perguntasecreta>("tccModel.fk_login_pergunta", "perguntasecreta", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="tccModel", Name="operadora")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class operadora : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica de Objetos
        /// <summary>
        /// Cria um novo objeto operadora.
        /// </summary>
        /// <param name="id_operadora">Valor inicial da propriedade id_operadora.</param>
        public static operadora Createoperadora(int id_operadora)
        {
            operadora operadora = new operadora();
            operadora.id_operadora = id_operadora;
            return operadora;
        }
        #endregion
        #region Propriedades Primitivas
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id_operadora
        {
            get
            {
                return this._id_operadora;
            }
            set
            {
                if (this._id_operadora != value)
                {
                    this.id_operadoraChanging(value);
                    this.ReportPropertyChanging("id_operadora");
                    this._id_operadora = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id_operadora");
                    this.id_operadoraChanged();
                }
            }
        }
        private int _id_operadora;
        partial void id_operadoraChanging(int value);
        partial void id_operadoraChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                this.nomeChanging(value);
                this.ReportPropertyChanging("nome");
                this._nome = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("nome");
                this.nomeChanged();
            }
        }
        private global::System.String _nome;
        partial void nomeChanging(global::System.String value);
        partial void nomeChanged();

        #endregion
        #region Propriedades de Navegação

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_Contato_Operadora1", "contato")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<contato> contato
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<contato>("tccModel.fk_Contato_Operadora1", "contato");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<contato>("tccModel.fk_Contato_Operadora1", "contato", value);
                }
            }
        }

        #endregion
    }
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="tccModel", Name="perguntasecreta")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class perguntasecreta : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica de Objetos
        /// <summary>
        /// Cria um novo objeto perguntasecreta.
        /// </summary>
        /// <param name="id">Valor inicial da propriedade id.</param>
        /// <param name="pergunta">Valor inicial da propriedade pergunta.</param>
        public static perguntasecreta Createperguntasecreta(int id, global::System.String pergunta)
        {
            perguntasecreta perguntasecreta = new perguntasecreta();
            perguntasecreta.id = id;
            perguntasecreta.pergunta = pergunta;
            return perguntasecreta;
        }
        #endregion
        #region Propriedades Primitivas
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if (this._id != value)
                {
                    this.idChanging(value);
                    this.ReportPropertyChanging("id");
                    this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                    this.idChanged();
                }
            }
        }
        private int _id;
        partial void idChanging(int value);
        partial void idChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String pergunta
        {
            get
            {
                return this._pergunta;
            }
            set
            {
                this.perguntaChanging(value);
                this.ReportPropertyChanging("pergunta");
                this._pergunta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("pergunta");
                this.perguntaChanged();
            }
        }
        private global::System.String _pergunta;
        partial void perguntaChanging(global::System.String value);
        partial void perguntaChanged();

        #endregion
        #region Propriedades de Navegação

        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("tccModel", "fk_login_pergunta", "login")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<login> login
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<login>("tccModel.fk_login_pergunta", "login");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<login>("tccModel.fk_login_pergunta", "login", value);
                }
            }
        }

        #endregion
    }
    
    #endregion

    
}
