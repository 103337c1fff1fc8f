/*
 * Defines the tccModel endereco entity as a change-tracked Entity Framework object. Every scalar
 * setter reports the change to the object context and stores the value through
 * StructuralObject.SetValidValue, which throws on null for the non-nullable columns: endereco1,
 * numero, bairro, cidade and cep. Navigation properties reach vendas through venda_ibfk_2 and
 * clientes through clienteenderecos via the RelationshipManager. The nested metadata class adds
 * length and required rules that go further than the column nullability, notably for uf.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LorroTix.Web
{
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(endereco.enderecoMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="tccModel", Name="endereco")]
    public class endereco : EntityObject
    {
        /// <summary>
        /// Takes every non-nullable column, so the returned object passes the setters' null checks.
        /// Passing null for any of the five strings throws from SetValidValue partway through
        /// construction. complemento, uf and descricao start as null.
        /// </summary>
        public static endereco Createendereco(int id_endereco, string endereco1, string numero, string bairro, string cidade, string cep)
        {
            endereco endereco = new endereco();
            endereco.id_endereco = id_endereco;
            endereco.endereco1 = endereco1;
            endereco.numero = numero;
            endereco.bairro = bairro;
            endereco.cidade = cidade;
            endereco.cep = cep;
            return endereco;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int id_endereco
        {
            get
            {
                return _id_endereco;
            }
            set
            {
                // The key is compared before reporting, because reporting a change to the key of
                // an attached entity raises an error; assigning the current id is a no-op.
                if (_id_endereco != value)
                {
                    ReportPropertyChanging("id_endereco");
                    _id_endereco = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_endereco");
                }
            }
        }
        private int _id_endereco;
        private string _endereco1;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string endereco1
        {
            get
            {
                return _endereco1;
            }
            set
            {
                ReportPropertyChanging("endereco1");
                // endereco1 is required here: null throws a ConstraintException. Empty text,
                // though, is stored, and only validation rejects it.
                _endereco1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("endereco1");
            }
        }
        private string _numero;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string numero
        {
            get
            {
                return _numero;
            }
            set
            {
                ReportPropertyChanging("numero");
                // numero is a string rather than an int, so values such as "12A" or "s/n" are
                // stored as given.
                _numero = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("numero");
            }
        }
        private string _complemento;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string complemento
        {
            get
            {
                return _complemento;
            }
            set
            {
                ReportPropertyChanging("complemento");
                // complemento accepts null here, and no validation rule applies to it.
                _complemento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("complemento");
            }
        }
        private string _bairro;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string bairro
        {
            get
            {
                return _bairro;
            }
            set
            {
                ReportPropertyChanging("bairro");
                _bairro = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("bairro");
            }
        }
        private string _cidade;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string cidade
        {
            get
            {
                return _cidade;
            }
            set
            {
                ReportPropertyChanging("cidade");
                _cidade = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("cidade");
            }
        }
        private string _uf;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public string uf
        {
            get
            {
                return _uf;
            }
            set
            {
                ReportPropertyChanging("uf");
                // uf accepts null at the entity level, while validation still requires it, so an
                // unvalidated save can store an endereco without uf.
                _uf = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("uf");
            }
        }
        private string _cep;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public string cep
        {
            get
            {
                return _cep;
            }
            set
            {
                ReportPropertyChanging("cep");
                // cep is non-nullable here, and its exact length of 8 is enforced only by
                // validation.
                _cep = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("cep");
            }
        }
        private string _descricao;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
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
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationProperty("tccModel", "venda_ibfk_2", "venda")]
        [DataMemberAttribute()]
        public EntityCollection<venda> venda
        {
            get
            {
                // venda_ibfk_2 ties each venda to an endereco. The relationship manager creates
                // this collection on first access and returns the same one afterwards.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<venda>("tccModel.venda_ibfk_2", "venda");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<venda>("tccModel.venda_ibfk_2", "venda", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationProperty("tccModel", "clienteenderecos", "cliente")]
        [DataMemberAttribute()]
        public EntityCollection<cliente> cliente
        {
            get
            {
                // This is the opposite end of clienteenderecos from cliente.endereco. Adding a
                // cliente here also adds this endereco to that cliente's collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<cliente>("tccModel.clienteenderecos", "cliente");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<cliente>("tccModel.clienteenderecos", "cliente", value);
                }
            }
        }

        /// <summary>
        /// Validation-only companion for endereco; the private constructor prevents instances.
        /// </summary>
        internal sealed class enderecoMetadata
        {
            private enderecoMetadata()
            {
            }

            /// <summary>
            /// bairro must be present and 3 to 45 characters long, so a two-letter value fails and
            /// a 45-character one passes.
            /// </summary>
            [StringLengthAttribute(45, MinimumLength=3, ErrorMessage="O nome Bairro deve conter enter 3 a 45 letras")]
            [RequiredAttribute(ErrorMessage="Digite o Bairro")]
            public string bairro { get; set; }
        
            /// <summary>
            /// cep must be exactly 8 characters. "12345678" passes, while "12345-678", at 9
            /// characters, fails, so a formatted value with a hyphen is rejected.
            /// </summary>
            [StringLengthAttribute(8, MinimumLength=8, ErrorMessage="O CEP deve conter 8 numeros")]
            [RequiredAttribute(ErrorMessage="Digite o CEP")]
            public string cep { get; set; }
        
            /// <summary>
            /// cidade is required but has no length limit in these rules.
            /// </summary>
            [RequiredAttribute(ErrorMessage="Digite a Cidade")]
            public string cidade { get; set; }
        
            public EntityCollection<cliente> cliente { get; set; }
        
            public string complemento { get; set; }
        
            public string descricao { get; set; }
        
            /// <summary>
            /// endereco1 and numero are only required, so any non-empty text passes validation.
            /// </summary>
            [RequiredAttribute(ErrorMessage="Digite o Endereço")]
            public string endereco1 { get; set; }
        
            public int id_endereco { get; set; }
        
            [RequiredAttribute(ErrorMessage="Digite o Número")]
            public string numero { get; set; }
        
            /// <summary>
            /// uf is required here although the entity property allows null. No length or pattern
            /// is set, so any non-empty string passes.
            /// </summary>
            [RequiredAttribute(ErrorMessage="Escolha o Estado")]
            public string uf { get; set; }
        
            public EntityCollection<venda> venda { get; set; }
        }
    }
}
