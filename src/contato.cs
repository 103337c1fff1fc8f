/*
 * Defines the tccModel contato entity as a change-tracked Entity Framework object holding a numero
 * string and an id_operadora integer. Its setters notify the object context and reject null where
 * the column is non-nullable. It links to one operadora through fk_Contato_Operadora1 and to many
 * clientes through clientecontatos. Its metadata class adds no validation rules.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace LorroTix.Web
{
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(contato.contatoMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="tccModel", Name="contato")]
    public class contato : EntityObject
    {
        /// <summary>
        /// Sets the key and the two other non-nullable columns. A null numero throws from
        /// SetValidValue, while id_operadora, being an int, always holds a value, with 0 when none
        /// is given.
        /// </summary>
        public static contato Createcontato(int id_contato, string numero, int id_operadora)
        {
            contato contato = new contato();
            contato.id_contato = id_contato;
            contato.numero = numero;
            contato.id_operadora = id_operadora;
            return contato;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int id_contato
        {
            get
            {
                return _id_contato;
            }
            set
            {
                // The equality check lets the key be reassigned to its current value without
                // reporting a change. Reporting a change to the key of an attached entity would
                // raise an error.
                if (_id_contato != value)
                {
                    ReportPropertyChanging("id_contato");
                    _id_contato = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id_contato");
                }
            }
        }
        private int _id_contato;
        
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
                // The false argument makes numero required here: null throws a
                // ConstraintException. No length or format rule applies to it anywhere in this
                // class.
                _numero = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("numero");
            }
        }
        private string _numero;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int id_operadora
        {
            get
            {
                return _id_operadora;
            }
            set
            {
                ReportPropertyChanging("id_operadora");
                // This setter records only the integer; the operadora navigation property is set
                // separately, and neither setter in this class writes the other.
                _id_operadora = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id_operadora");
            }
        }
        private int _id_operadora;
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationProperty("tccModel", "fk_Contato_Operadora1", "operadora")]
        [DataMemberAttribute()]
        public operadora operadora
        {
            get
            {
                // Value is null when no operadora is related or when it has not been loaded yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<operadora>("tccModel.fk_Contato_Operadora1", "operadora").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<operadora>("tccModel.fk_Contato_Operadora1", "operadora").Value = value;
            }
        }
        
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<operadora> operadoraReference
        {
            get
            {
                // Exposes the reference object so callers can load the operadora or inspect its
                // key without reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<operadora>("tccModel.fk_Contato_Operadora1", "operadora");
            }
            set
            {
                // A null assignment is ignored, so the existing reference is kept.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<operadora>("tccModel.fk_Contato_Operadora1", "operadora", value);
                }
            }
        }
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationProperty("tccModel", "clientecontatos", "cliente")]
        [DataMemberAttribute()]
        public EntityCollection<cliente> cliente
        {
            get
            {
                // This is the opposite end of the association that cliente.contato uses. Both
                // sides name tccModel.clientecontatos with opposite roles, so they describe one
                // relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<cliente>("tccModel.clientecontatos", "cliente");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<cliente>("tccModel.clientecontatos", "cliente", value);
                }
            }
        }

        /// <summary>
        /// Mirrors the entity's property names but carries no validation attributes, so contato
        /// gets no DataAnnotations rules from it. The private constructor prevents instances.
        /// </summary>
        internal sealed class contatoMetadata
        {
            private contatoMetadata()
            {
            }

            public EntityCollection<cliente> cliente { get; set; }
        
            public int id_contato { get; set; }
        
            public int id_operadora { get; set; }
        
            public string numero { get; set; }
        
            public operadora operadora { get; set; }
        }
    }
}
