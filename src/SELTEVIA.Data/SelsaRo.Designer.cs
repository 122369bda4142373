#pragma warning disable 1591

namespace SELTEVIA.Data {
    using System;
    using System.Data.Objects;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class SelsaRo : global::System.Data.Objects.ObjectContext {
        /// <summary>
        /// Initializes a new SelsaRo object using the connection string found in the 'SelsaRo' section of the application configuration file.
        /// </summary>
        public SelsaRo() : 
                base("name=SelsaRo", "SelsaRo") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        
        /// <summary>
        /// Initialize a new SelsaRo object.
        /// </summary>
        public SelsaRo(string connectionString) : 
                base(connectionString, "SelsaRo") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        
        /// <summary>
        /// Initialize a new SelsaRo object.
        /// </summary>
        public SelsaRo(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "SelsaRo") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        
        partial void OnContextCreated();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectResult<get_invoice_Result> get_invoice(Nullable<decimal> client_id, Nullable<global::System.DateTime> date, Nullable<bool> forNetPharmacy)
        {
            global::System.Data.Objects.ObjectParameter client_idParameter;
            if (client_id.HasValue)
            {
                client_idParameter = new global::System.Data.Objects.ObjectParameter("client_id", client_id);
            }
            else
            {
                client_idParameter = new global::System.Data.Objects.ObjectParameter("client_id", typeof(decimal));
            }
    
            global::System.Data.Objects.ObjectParameter dateParameter;
            if (date.HasValue)
            {
                dateParameter = new global::System.Data.Objects.ObjectParameter("date", date);
            }
            else
            {
                dateParameter = new global::System.Data.Objects.ObjectParameter("date", typeof(global::System.DateTime));
            }
    
            global::System.Data.Objects.ObjectParameter forNetPharmacyParameter;
            if (forNetPharmacy.HasValue)
            {
                forNetPharmacyParameter = new global::System.Data.Objects.ObjectParameter("forNetPharmacy", forNetPharmacy);
            }
            else
            {
                forNetPharmacyParameter = new global::System.Data.Objects.ObjectParameter("forNetPharmacy", typeof(bool));
            }
    
            return base.ExecuteFunction<get_invoice_Result>("get_invoice", client_idParameter, dateParameter, forNetPharmacyParameter);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<Nullable<int>> get_invoice_count(Nullable<decimal> client_id, Nullable<global::System.DateTime> date, Nullable<bool> forNetPharmacy)
        {
            global::System.Data.Objects.ObjectParameter client_idParameter;
            if (client_id.HasValue)
            {
                client_idParameter = new global::System.Data.Objects.ObjectParameter("client_id", client_id);
            }
            else
            {
                client_idParameter = new global::System.Data.Objects.ObjectParameter("client_id", typeof(decimal));
            }
    
            global::System.Data.Objects.ObjectParameter dateParameter;
            if (date.HasValue)
            {
                dateParameter = new global::System.Data.Objects.ObjectParameter("date", date);
            }
            else
            {
                dateParameter = new global::System.Data.Objects.ObjectParameter("date", typeof(global::System.DateTime));
            }
    
            global::System.Data.Objects.ObjectParameter forNetPharmacyParameter;
            if (forNetPharmacy.HasValue)
            {
                forNetPharmacyParameter = new global::System.Data.Objects.ObjectParameter("forNetPharmacy", forNetPharmacy);
            }
            else
            {
                forNetPharmacyParameter = new global::System.Data.Objects.ObjectParameter("forNetPharmacy", typeof(bool));
            }
    
            return base.ExecuteFunction<Nullable<int>>("get_invoice_count", client_idParameter, dateParameter, forNetPharmacyParameter);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public int order_add_product(Nullable<int> fact_id, Nullable<int> product_id, Nullable<int> count, Nullable<decimal> price)
        {
            global::System.Data.Objects.ObjectParameter fact_idParameter;
            if (fact_id.HasValue)
            {
                fact_idParameter = new global::System.Data.Objects.ObjectParameter("fact_id", fact_id);
            }
            else
            {
                fact_idParameter = new global::System.Data.Objects.ObjectParameter("fact_id", typeof(int));
            }
    
            global::System.Data.Objects.ObjectParameter product_idParameter;
            if (product_id.HasValue)
            {
                product_idParameter = new global::System.Data.Objects.ObjectParameter("product_id", product_id);
            }
            else
            {
                product_idParameter = new global::System.Data.Objects.ObjectParameter("product_id", typeof(int));
            }
    
            global::System.Data.Objects.ObjectParameter countParameter;
            if (count.HasValue)
            {
                countParameter = new global::System.Data.Objects.ObjectParameter("count", count);
            }
            else
            {
                countParameter = new global::System.Data.Objects.ObjectParameter("count", typeof(int));
            }
    
            global::System.Data.Objects.ObjectParameter priceParameter;
            if (price.HasValue)
            {
                priceParameter = new global::System.Data.Objects.ObjectParameter("price", price);
            }
            else
            {
                priceParameter = new global::System.Data.Objects.ObjectParameter("price", typeof(decimal));
            }
    
            return base.ExecuteFunction("order_add_product", fact_idParameter, product_idParameter, countParameter, priceParameter);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<Nullable<int>> order_create(Nullable<global::System.DateTime> date_create, Nullable<decimal> client_id, Nullable<int> price_id, string comment)
        {
            global::System.Data.Objects.ObjectParameter date_createParameter;
            if (date_create.HasValue)
            {
                date_createParameter = new global::System.Data.Objects.ObjectParameter("date_create", date_create);
            }
            else
            {
                date_createParameter = new global::System.Data.Objects.ObjectParameter("date_create", typeof(global::System.DateTime));
            }
    
            global::System.Data.Objects.ObjectParameter client_idParameter;
            if (client_id.HasValue)
            {
                client_idParameter = new global::System.Data.Objects.ObjectParameter("client_id", client_id);
            }
            else
            {
                client_idParameter = new global::System.Data.Objects.ObjectParameter("client_id", typeof(decimal));
            }
    
            global::System.Data.Objects.ObjectParameter price_idParameter;
            if (price_id.HasValue)
            {
                price_idParameter = new global::System.Data.Objects.ObjectParameter("price_id", price_id);
            }
            else
            {
                price_idParameter = new global::System.Data.Objects.ObjectParameter("price_id", typeof(int));
            }
    
            global::System.Data.Objects.ObjectParameter commentParameter;
            if (comment != null)
            {
                commentParameter = new global::System.Data.Objects.ObjectParameter("comment", comment);
            }
            else
            {
                commentParameter = new global::System.Data.Objects.ObjectParameter("comment", typeof(string));
            }
    
            return base.ExecuteFunction<Nullable<int>>("order_create", date_createParameter, client_idParameter, price_idParameter, commentParameter);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public int generate_client_price(Nullable<decimal> client_code, string outPath, string archivePath)
        {
            global::System.Data.Objects.ObjectParameter client_codeParameter;
            if (client_code.HasValue)
            {
                client_codeParameter = new global::System.Data.Objects.ObjectParameter("client_code", client_code);
            }
            else
            {
                client_codeParameter = new global::System.Data.Objects.ObjectParameter("client_code", typeof(decimal));
            }
    
            global::System.Data.Objects.ObjectParameter outPathParameter;
            if (outPath != null)
            {
                outPathParameter = new global::System.Data.Objects.ObjectParameter("outPath", outPath);
            }
            else
            {
                outPathParameter = new global::System.Data.Objects.ObjectParameter("outPath", typeof(string));
            }
    
            global::System.Data.Objects.ObjectParameter archivePathParameter;
            if (archivePath != null)
            {
                archivePathParameter = new global::System.Data.Objects.ObjectParameter("archivePath", archivePath);
            }
            else
            {
                archivePathParameter = new global::System.Data.Objects.ObjectParameter("archivePath", typeof(string));
            }
    
            return base.ExecuteFunction("generate_client_price", client_codeParameter, outPathParameter, archivePathParameter);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<order_auto_reservation_Result> order_auto_reservation(Nullable<int> fact_num)
        {
            global::System.Data.Objects.ObjectParameter fact_numParameter;
            if (fact_num.HasValue)
            {
                fact_numParameter = new global::System.Data.Objects.ObjectParameter("fact_num", fact_num);
            }
            else
            {
                fact_numParameter = new global::System.Data.Objects.ObjectParameter("fact_num", typeof(int));
            }
    
            return base.ExecuteFunction<order_auto_reservation_Result>("order_auto_reservation", fact_numParameter);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public int order_to_local(Nullable<int> fact_num)
        {
            global::System.Data.Objects.ObjectParameter fact_numParameter;
            if (fact_num.HasValue)
            {
                fact_numParameter = new global::System.Data.Objects.ObjectParameter("fact_num", fact_num);
            }
            else
            {
                fact_numParameter = new global::System.Data.Objects.ObjectParameter("fact_num", typeof(int));
            }
    
            return base.ExecuteFunction("order_to_local", fact_numParameter);
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectResult<order_dif_cost_Result> order_dif_cost(Nullable<int> factura)
        {
            global::System.Data.Objects.ObjectParameter facturaParameter;
            if (factura.HasValue)
            {
                facturaParameter = new global::System.Data.Objects.ObjectParameter("factura", factura);
            }
            else
            {
                facturaParameter = new global::System.Data.Objects.ObjectParameter("factura", typeof(int));
            }
    
            return base.ExecuteFunction<order_dif_cost_Result>("order_dif_cost", facturaParameter);
        }
    }
}
#pragma warning restore 1591
