using System.Data.EntityClient;
using System.Data.Objects;

namespace LorroTix.Web {
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class tccEntities : ObjectContext {
        #region Constructors
    
        /// <summary>
        /// Initializes a new tccEntities object using the connection string found in the 'tccEntities' section of the application configuration file.
        /// </summary>
        public tccEntities()
            : base("name=tccEntities", "tccEntities") {
            // Lazy loading is switched on before OnContextCreated runs, so a partial
            // implementation can turn it off and its choice will stand; navigation properties such
            // as venda.cliente are then fetched on first access.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new tccEntities object.
        /// </summary>
        public tccEntities(string connectionString)
            : base(connectionString, "tccEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new tccEntities object.
        /// </summary>
        public tccEntities(EntityConnection connection) : 
                base(connection, "tccEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        #endregion

        #region Partial Methods

        /// <summary>
        /// Partial hook with no body unless another part of the class defines it; if none does, the
        /// calls to it are removed.
        /// </summary>
        partial void OnContextCreated();

        #endregion
    }

    #endregion

}
