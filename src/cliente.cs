/*
 * Maps the tccModel cliente entity onto an Entity Framework object whose changes the object
 * context tracks. Each scalar setter wraps its store in ReportPropertyChanging and
 * ReportPropertyChanged, and StructuralObject.SetValidValue refuses null for columns marked
 * non-nullable. Relationship properties keep no fields of their own. They ask the entity's
 * RelationshipManager for the end named by association and role, which yields one login reference
 * and collections of venda, contato and endereco. The nested metadata class holds the
 * DataAnnotations rules that validators apply to properties of the same names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LorroTix.Web
{
    /// <summary>
    /// With IsReference on the data contract, each entity is written once and later occurrences
    /// refer back to it. This lets a cliente reached again through its vendas or contatos serialize
    /// without looping.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(cliente.clienteMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="tccModel", Name="cliente")]
    public class cliente : EntityObject
    {
        /// <summary>
        /// Fills in only the key and the two columns that may not be null. A null nome or cpf
        /// throws from SetValidValue before the object is returned. sobrenome, rg and the other
        /// nullable columns stay null until set.
        /// </summary>
        public static cliente Createcliente(int id_cliente, string nome, string cpf)
        {
            cliente cliente = new cliente();
            cliente.id_cliente = id_cliente;
            cliente.nome = nome;
            cliente.cpf = cpf;
            return cliente;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int id_cliente
        {
            get
            {
                return _id_cliente;
            }
            set
            {
                // Reporting a change to the key of an entity the context already tracks raises an
                // error, so the value is compared first. Assigning the same id, for example 5 over
                // 5, then does nothing instead of failing.
                if (_id_cliente != value)
                {
                    ReportPropertyChanging("id_cliente");
                    _id_cliente = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_cliente");
                }
            }
        }
        private int _id_cliente;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string nome
        {
            get
            {
                return _nome;
            }
            set
            {
                // Non-key setters report every assignment, including one that repeats the current
                // value.
                ReportPropertyChanging("nome");
                // The false argument makes nome required at the entity level: assigning null
                // throws a ConstraintException instead of storing it.
                _nome = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome");
            }
        }
        private string _nome;
        private string _sobrenome;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string sobrenome
        {
            get
            {
                return _sobrenome;
            }
            set
            {
                ReportPropertyChanging("sobrenome");
                // Passing true lets sobrenome hold null here; the rule that it must be filled in
                // exists only in the metadata class.
                _sobrenome = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("sobrenome");
            }
        }
        private Nullable<global::System.DateTime> _data_nasc;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> data_nasc
        {
            get
            {
                return _data_nasc;
            }
            set
            {
                ReportPropertyChanging("data_nasc");
                _data_nasc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data_nasc");
            }
        }
        private string _rg;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string rg
        {
            get
            {
                return _rg;
            }
            set
            {
                ReportPropertyChanging("rg");
                _rg = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("rg");
            }
        }
        private string _cpf;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string cpf
        {
            get
            {
                return _cpf;
            }
            set
            {
                ReportPropertyChanging("cpf");
                // Like nome, cpf cannot be cleared with null. Its exact length of 11 characters is
                // checked only by validation, not by this setter.
                _cpf = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("cpf");
            }
        }
        private string _sexo;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string sexo
        {
            get
            {
                return _sexo;
            }
            set
            {
                ReportPropertyChanging("sexo");
                _sexo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("sexo");
            }
        }
        private Nullable<bool> _receberemail;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> receberemail
        {
            get
            {
                return _receberemail;
            }
            set
            {
                ReportPropertyChanging("receberemail");
                _receberemail = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("receberemail");
            }
        }
        private Nullable<bool> _recebersms;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<bool> recebersms
        {
            get
            {
                return _recebersms;
            }
            set
            {
                ReportPropertyChanging("recebersms");
                _recebersms = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("recebersms");
            }
        }
        
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from following the
        /// relationship, while DataMember keeps it in the data contract.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationProperty("tccModel", "fk_Login_Cliente1", "login")]
        [DataMemberAttribute()]
        public login login
        {
            get
            {
                // Returns null when no login is related; with the context's lazy loading on, reading
                // it loads the reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<login>("tccModel.fk_Login_Cliente1", "login").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<login>("tccModel.fk_Login_Cliente1", "login").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<login> loginReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value. Callers can then load
                // it, test IsLoaded or read its EntityKey without reading the related login.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<login>("tccModel.fk_Login_Cliente1", "login");
            }
            set
            {
                // A null assignment is ignored and the current reference stays. A non-null one is
                // handed to the relationship manager to initialize this end.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<login>("tccModel.fk_Login_Cliente1", "login", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationProperty("tccModel", "fk_Venda_Cliente1", "venda")]
        [DataMemberAttribute()]
        public EntityCollection<venda> venda
        {
            get
            {
                // The relationship manager creates the collection on first access and returns the
                // same one afterwards. Adding a venda to it also sets that venda's cliente end of
                // fk_Venda_Cliente1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<venda>("tccModel.fk_Venda_Cliente1", "venda");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<venda>("tccModel.fk_Venda_Cliente1", "venda", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationProperty("tccModel", "clientecontatos", "contato")]
        [DataMemberAttribute()]
        public EntityCollection<contato> contato
        {
            get
            {
                // clientecontatos also has a cliente collection on the contato side, so one
                // contato can belong to several clientes. A link added from either end shows up on
                // the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<contato>("tccModel.clientecontatos", "contato");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<contato>("tccModel.clientecontatos", "contato", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationProperty("tccModel", "clienteenderecos", "endereco")]
        [DataMemberAttribute()]
        public EntityCollection<endereco> endereco
        {
            get
            {
                // clienteenderecos works the same way as clientecontatos: endereco holds a cliente
                // collection too, so addresses and clientes relate many to many.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<endereco>("tccModel.clienteenderecos", "endereco");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<endereco>("tccModel.clienteenderecos", "endereco", value);
                }
            }
        }

        /// <summary>
        /// Holds only the validation attributes for cliente; each property names the entity property
        /// that its attributes apply to. The private constructor keeps it from being instantiated.
        /// </summary>
        internal sealed class clienteMetadata
        {
            private clienteMetadata()
            {
            }

            /// <summary>
            /// No instance can be created from outside this class, so these property values carry
            /// nothing; they exist only so attributes can be matched to entity properties by name.
            /// Properties without attributes add no rules.
            /// </summary>
            public EntityCollection<contato> contato { get; set; }
        
            /// <summary>
            /// cpf must be present and exactly 11 characters long. "12345678901" passes, while
            /// "123.456.789-01", at 14 characters, fails the length rule.
            /// </summary>
            [RequiredAttribute(ErrorMessage="Informe o CPF")]
            [StringLengthAttribute(11, MinimumLength=11, ErrorMessage="o CPF deve conter 11 Dígitos")]
            public string cpf { get; set; }
        
            public Nullable<DateTime> data_nasc { get; set; }
        
            public EntityCollection<endereco> endereco { get; set; }
        
            public int id_cliente { get; set; }
        
            public login login { get; set; }
        
            /// <summary>
            /// The pattern must cover the whole value, so "Maria" passes but "maria" (lower-case
            /// first letter) and "Ana Maria" (space) fail. An empty value passes the pattern and is
            /// caught by Required instead. StringLength caps the name at 20 characters.
            /// </summary>
            [RegularExpressionAttribute("[A-Z][A-Za-z]*", ErrorMessage="O Nome só pode ter letras")]
            [RequiredAttribute(ErrorMessage="Informe o Nome")]
            [StringLengthAttribute(20)]
            public string nome { get; set; }
        
            public Nullable<bool> receberemail { get; set; }
        
            public Nullable<bool> recebersms { get; set; }
        
            /// <summary>
            /// Validation requires rg even though the entity property accepts null. Its length must
            /// be from 6 to 11 characters, so a 9-character value passes and a 5-character one
            /// fails.
            /// </summary>
            [RequiredAttribute(ErrorMessage="Informe o RG")]
            [StringLengthAttribute(11, MinimumLength=6, ErrorMessage="o RG deve conter de 6 a 11 Dígitos")]
            public string rg { get; set; }
        
            public string sexo { get; set; }
        
            /// <summary>
            /// sobrenome takes 3 to 80 characters and follows the same capitalised-letters pattern
            /// as nome, so a compound surname containing a space fails.
            /// </summary>
            [StringLengthAttribute(80, MinimumLength=3, ErrorMessage="o Sobrenome deve conter de 2 a 80 letras")]
            [RegularExpressionAttribute("[A-Z][A-Za-z]*", ErrorMessage="Digite apenas letras")]
            [RequiredAttribute(ErrorMessage="Informe o Sobrenome")]
            public string sobrenome { get; set; }
        
            public EntityCollection<venda> venda { get; set; }
        }
    }
}
