/*
 * Holds one result row of the get_invoice stored function. SelsaRo.get_invoice passes its three
 * arguments to ExecuteFunction<get_invoice_Result>, and the Entity Framework fills one new
 * instance of this complex type per row. Every property has the same shape: a private backing
 * field, a getter that returns it, and a setter that runs a partial Changing hook, raises
 * PropertyChanging, writes the value through StructuralObject.SetValidValue, raises
 * PropertyChanged, then runs a partial Changed hook. Only order_id, product_id and life are
 * declared non-nullable; every other column may arrive as null.
 */
namespace SELTEVIA.Data {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="SELTEVIA.Data", Name="get_invoice_Result")]
    [DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class get_invoice_Result : ComplexObject {
        /// <summary>
        /// Create a new get_invoice_Result object.
        /// </summary>
        /// <param name="order_id">Initial value of the order_id property.</param>
        /// <param name="product_id">Initial value of the product_id property.</param>
        /// <param name="life">Initial value of the life property.</param>
        public static get_invoice_Result Createget_invoice_Result(int order_id, int product_id, bool life) {
            // Builds an instance from just the three required values. Every other property keeps
            // its default, which is null for all of them because each is either a Nullable<> or a
            // string. Each assignment goes through the public setter, so hooks and change notices
            // fire once per value while the object is built. Example: Createget_invoice_Result(7,
            // 42, true) gives order_id 7, product_id 42, life true, with invoice_id, price and the
            // strings null.
            get_invoice_Result get_invoice_Result = new get_invoice_Result();
            get_invoice_Result.order_id = order_id;
            get_invoice_Result.product_id = product_id;
            get_invoice_Result.life = life;
            return get_invoice_Result;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int order_id {
            get {
                return _order_id;
            }
            set {
                // The Changing hook receives the incoming value before anything else happens. A
                // body written in another part of this partial class can throw here to reject the
                // value, and the field and the listeners are then left untouched. When no part
                // gives the hook a body, the call does nothing.
                this.Onorder_idChanging(value);
                // Raised before the field is overwritten, so PropertyChanging listeners still see
                // the old value. It must stay ahead of the assignment and stay paired with the
                // ReportPropertyChanged call that follows it.
                this.ReportPropertyChanging("order_id");
                // For a plain int, SetValidValue returns the value unchanged, so any int is
                // stored, including 0 and negative numbers.
                this._order_id = StructuralObject.SetValidValue(value);
                // Raised only after the write, so PropertyChanged listeners read the new value.
                // The string literal must match the property name, because listeners use it to
                // tell which property changed.
                this.ReportPropertyChanged("order_id");
                // The Changed hook runs last, after listeners have been told, so a body sees the
                // value already stored.
                this.Onorder_idChanged();
            }
        }
        /// <summary>
        /// Starts at 0 until a setter or materialization assigns it. Because the property is a
        /// non-nullable int, a null from the database cannot be stored here.
        /// </summary>
        private int _order_id;
        /// <summary>
        /// Declared here without a body. Supplying one elsewhere in the partial class is optional,
        /// and every property below has the same Changing/Changed pair.
        /// </summary>
        partial void Onorder_idChanging(int value);
        partial void Onorder_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> invoice_id {
            get {
                return _invoice_id;
            }
            set {
                this.Oninvoice_idChanging(value);
                this.ReportPropertyChanging("invoice_id");
                // A Nullable<double>, null included, passes through SetValidValue as it is.
                // Because the type is double, unlike the decimal produces_price and
                // price_with_Nds, arithmetic that mixes them needs an explicit conversion.
                this._invoice_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("invoice_id");
                this.Oninvoice_idChanged();
            }
        }
        /// <summary>
        /// Stays null whenever the result column is null, so read it with HasValue or ?? rather
        /// than .Value.
        /// </summary>
        private Nullable<double> _invoice_id;
        partial void Oninvoice_idChanging(Nullable<double> value);
        partial void Oninvoice_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> invoice_date {
            get {
                return _invoice_date;
            }
            set {
                this.Oninvoice_dateChanging(value);
                this.ReportPropertyChanging("invoice_date");
                // No date conversion or range check happens here. The DateTime is stored as it is
                // given, and a null column stays null.
                this._invoice_date = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("invoice_date");
                this.Oninvoice_dateChanged();
            }
        }
        private Nullable<global::System.DateTime> _invoice_date;
        partial void Oninvoice_dateChanging(Nullable<global::System.DateTime> value);
        partial void Oninvoice_dateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int product_id {
            get {
                return _product_id;
            }
            set {
                this.Onproduct_idChanging(value);
                this.ReportPropertyChanging("product_id");
                // Like order_id, this is required by the model (IsNullable=false) and is one of
                // the three values Createget_invoice_Result takes.
                this._product_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("product_id");
                this.Onproduct_idChanged();
            }
        }
        private int _product_id;
        partial void Onproduct_idChanging(int value);
        partial void Onproduct_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> count {
            get {
                return _count;
            }
            set {
                this.OncountChanging(value);
                this.ReportPropertyChanging("count");
                // count is nullable, so any code that adds up quantities must decide what a null
                // row means, for example count ?? 0.
                this._count = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("count");
                this.OncountChanged();
            }
        }
        private Nullable<int> _count;
        partial void OncountChanging(Nullable<int> value);
        partial void OncountChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> price {
            get {
                return _price;
            }
            set {
                this.OnpriceChanging(value);
                this.ReportPropertyChanging("price");
                // price is a binary floating-point double. A value such as 0.1 is not held
                // exactly, so totals built from price can differ slightly from totals built from
                // the decimal price_with_Nds.
                this._price = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("price");
                this.OnpriceChanged();
            }
        }
        private Nullable<double> _price;
        partial void OnpriceChanging(Nullable<double> value);
        partial void OnpriceChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<double> nds {
            get {
                return _nds;
            }
            set {
                this.OnndsChanging(value);
                this.ReportPropertyChanging("nds");
                // This class enforces no relation between price, nds and price_with_Nds. Each one
                // is stored exactly as received, and none is computed from the others.
                this._nds = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nds");
                this.OnndsChanged();
            }
        }
        private Nullable<double> _nds;
        partial void OnndsChanging(Nullable<double> value);
        partial void OnndsChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string series {
            get {
                return _series;
            }
            set {
                this.OnseriesChanging(value);
                this.ReportPropertyChanging("series");
                // Passing true tells SetValidValue that null is allowed, so null is stored. With
                // false, a null would be rejected with a ConstraintException before the field
                // changes.
                this._series = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("series");
                this.OnseriesChanged();
            }
        }
        /// <summary>
        /// Null and the empty string are distinct values here, and nothing converts one into the
        /// other.
        /// </summary>
        private string _series;
        partial void OnseriesChanging(string value);
        partial void OnseriesChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string shelf_life {
            get {
                return _shelf_life;
            }
            set {
                this.Onshelf_lifeChanging(value);
                this.ReportPropertyChanging("shelf_life");
                // shelf_life is carried as text, not as a date. Any parsing or date comparison is
                // therefore left to the callers.
                this._shelf_life = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("shelf_life");
                this.Onshelf_lifeChanged();
            }
        }
        private string _shelf_life;
        partial void Onshelf_lifeChanging(string value);
        partial void Onshelf_lifeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string certificate_number {
            get {
                return _certificate_number;
            }
            set {
                this.Oncertificate_numberChanging(value);
                this.ReportPropertyChanging("certificate_number");
                // SetValidValue checks only for null. It does not check the length or content of
                // the string, so whatever the database returns is stored.
                this._certificate_number = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("certificate_number");
                this.Oncertificate_numberChanged();
            }
        }
        private string _certificate_number;
        partial void Oncertificate_numberChanging(string value);
        partial void Oncertificate_numberChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string date_certificate_conformity {
            get {
                return _date_certificate_conformity;
            }
            set {
                this.Ondate_certificate_conformityChanging(value);
                this.ReportPropertyChanging("date_certificate_conformity");
                // Although the name mentions a date, the value is a string. Text that cannot be
                // parsed as a date is stored without any error.
                this._date_certificate_conformity = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("date_certificate_conformity");
                this.Ondate_certificate_conformityChanged();
            }
        }
        private string _date_certificate_conformity;
        partial void Ondate_certificate_conformityChanging(string value);
        partial void Ondate_certificate_conformityChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> produces_price {
            get {
                return _produces_price;
            }
            set {
                this.Onproduces_priceChanging(value);
                this.ReportPropertyChanging("produces_price");
                // produces_price is a decimal, which keeps decimal fractions exact. Null passes
                // through unchanged.
                this._produces_price = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("produces_price");
                this.Onproduces_priceChanged();
            }
        }
        private Nullable<decimal> _produces_price;
        partial void Onproduces_priceChanging(Nullable<decimal> value);
        partial void Onproduces_priceChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string cargo_customs_declaration {
            get {
                return _cargo_customs_declaration;
            }
            set {
                this.Oncargo_customs_declarationChanging(value);
                this.ReportPropertyChanging("cargo_customs_declaration");
                // Stored as the text it is given. The same null rule as the other string columns
                // applies.
                this._cargo_customs_declaration = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("cargo_customs_declaration");
                this.Oncargo_customs_declarationChanged();
            }
        }
        private string _cargo_customs_declaration;
        partial void Oncargo_customs_declarationChanging(string value);
        partial void Oncargo_customs_declarationChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ean {
            get {
                return _ean;
            }
            set {
                this.OneanChanging(value);
                this.ReportPropertyChanging("ean");
                // ean is a string, so any leading zeros in the value are kept exactly as the
                // database returns them.
                this._ean = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ean");
                this.OneanChanged();
            }
        }
        private string _ean;
        partial void OneanChanging(string value);
        partial void OneanChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool life {
            get {
                return _life;
            }
            set {
                this.OnlifeChanging(value);
                this.ReportPropertyChanging("life");
                // life is a plain bool. It is false on an instance made with new, it is never
                // null, and the factory method sets it explicitly.
                this._life = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("life");
                this.OnlifeChanged();
            }
        }
        private bool _life;
        partial void OnlifeChanging(bool value);
        partial void OnlifeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string register_price {
            get {
                return _register_price;
            }
            set {
                this.Onregister_priceChanging(value);
                this.ReportPropertyChanging("register_price");
                // register_price is text, although the other price columns are numeric. Parse it
                // before comparing it with them or adding it up.
                this._register_price = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("register_price");
                this.Onregister_priceChanged();
            }
        }
        private string _register_price;
        partial void Onregister_priceChanging(string value);
        partial void Onregister_priceChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> price_with_Nds {
            get {
                return _price_with_Nds;
            }
            set {
                this.Onprice_with_NdsChanging(value);
                this.ReportPropertyChanging("price_with_Nds");
                // A Nullable<decimal>, like produces_price. It is the last column of the row, and
                // its value is stored without any check against price or nds.
                this._price_with_Nds = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("price_with_Nds");
                this.Onprice_with_NdsChanged();
            }
        }
        private Nullable<decimal> _price_with_Nds;
        partial void Onprice_with_NdsChanging(Nullable<decimal> value);
        partial void Onprice_with_NdsChanged();
    }
}
