/*
 * Carries one result row from SelsaRo.order_auto_reservation, which calls
 * ExecuteFunction<order_auto_reservation_Result> with a single fact_num argument. Both properties
 * are nullable and use the same setter order as the other result types. There is no factory
 * method, so an instance made with new starts with both values null.
 */
namespace SELTEVIA.Data {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="SELTEVIA.Data", Name="order_auto_reservation_Result")]
    [DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class order_auto_reservation_Result : ComplexObject {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> product_id {
            get {
                return _product_id;
            }
            set {
                this.Onproduct_idChanging(value);
                this.ReportPropertyChanging("product_id");
                // Here product_id is Nullable<int>, unlike the required int of the same name in
                // get_invoice_Result. Moving values between the two types needs a null check.
                this._product_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("product_id");
                this.Onproduct_idChanged();
            }
        }
        private Nullable<int> _product_id;
        partial void Onproduct_idChanging(Nullable<int> value);
        partial void Onproduct_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> result_quantity {
            get {
                return _result_quantity;
            }
            set {
                this.Onresult_quantityChanging(value);
                this.ReportPropertyChanging("result_quantity");
                // result_quantity is a nullable double. A null stays null, and a fractional
                // quantity is kept as it is given.
                this._result_quantity = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("result_quantity");
                this.Onresult_quantityChanged();
            }
        }
        private Nullable<double> _result_quantity;
        partial void Onresult_quantityChanging(Nullable<double> value);
        partial void Onresult_quantityChanged();
    }
}
