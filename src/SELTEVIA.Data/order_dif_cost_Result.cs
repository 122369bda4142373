/*
 * Holds one result row that SelsaRo.order_dif_cost returns for a single factura argument through
 * ExecuteFunction<order_dif_cost_Result>. All nine properties are nullable, and there is no
 * factory method, so a new instance starts with every value null. Each setter runs the Changing
 * hook, raises PropertyChanging, writes through SetValidValue, raises PropertyChanged and runs the
 * Changed hook, in that order. The identifiers are Cyrillic, which C# allows. The setters repeat
 * each name as a string literal, and DataMember uses the member name by default, so serialized
 * output carries the same names.
 */
namespace SELTEVIA.Data {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmComplexTypeAttribute(NamespaceName="SELTEVIA.Data", Name="order_dif_cost_Result")]
    [DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class order_dif_cost_Result : ComplexObject {
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Название {
            get {
                return _Название;
            }
            set {
                this.OnНазваниеChanging(value);
                this.ReportPropertyChanging("Название");
                // The true argument allows null, so a null name column is stored as null and not
                // rejected.
                this._Название = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Название");
                this.OnНазваниеChanged();
            }
        }
        /// <summary>
        /// A rename of this property must also change the two literals in its setter, or listeners
        /// would receive a name that matches no property.
        /// </summary>
        private string _Название;
        partial void OnНазваниеChanging(string value);
        partial void OnНазваниеChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Фирма_производитель {
            get {
                return _Фирма_производитель;
            }
            set {
                this.OnФирма_производительChanging(value);
                this.ReportPropertyChanging("Фирма_производитель");
                // Stored as the text it is given, with no trimming or length check.
                this._Фирма_производитель = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Фирма_производитель");
                this.OnФирма_производительChanged();
            }
        }
        private string _Фирма_производитель;
        partial void OnФирма_производительChanging(string value);
        partial void OnФирма_производительChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Количество {
            get {
                return _Количество;
            }
            set {
                this.OnКоличествоChanging(value);
                this.ReportPropertyChanging("Количество");
                // A Nullable<int>, so a null count stays null and is not read as zero. Code that
                // sums rows must choose a default, such as ?? 0.
                this._Количество = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Количество");
                this.OnКоличествоChanged();
            }
        }
        private Nullable<int> _Количество;
        partial void OnКоличествоChanging(Nullable<int> value);
        partial void OnКоличествоChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Заказанная_цена {
            get {
                return _Заказанная_цена;
            }
            set {
                this.OnЗаказанная_ценаChanging(value);
                this.ReportPropertyChanging("Заказанная_цена");
                // Decimal with null allowed. This class does not compare it with Отпускная_цена;
                // each value is kept as it arrives.
                this._Заказанная_цена = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Заказанная_цена");
                this.OnЗаказанная_ценаChanged();
            }
        }
        private Nullable<decimal> _Заказанная_цена;
        partial void OnЗаказанная_ценаChanging(Nullable<decimal> value);
        partial void OnЗаказанная_ценаChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Отпускная_цена {
            get {
                return _Отпускная_цена;
            }
            set {
                this.OnОтпускная_ценаChanging(value);
                this.ReportPropertyChanging("Отпускная_цена");
                // Also a Nullable<decimal>. Any difference between the two prices has to be
                // computed by callers, who must first handle null on either side.
                this._Отпускная_цена = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Отпускная_цена");
                this.OnОтпускная_ценаChanged();
            }
        }
        private Nullable<decimal> _Отпускная_цена;
        partial void OnОтпускная_ценаChanging(Nullable<decimal> value);
        partial void OnОтпускная_ценаChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Код_товара {
            get {
                return _Код_товара;
            }
            set {
                this.OnКод_товараChanging(value);
                this.ReportPropertyChanging("Код_товара");
                // Nullable<int> here, so it cannot be assigned straight to a non-nullable int,
                // such as get_invoice_Result.product_id, without a null check or .Value.
                this._Код_товара = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Код_товара");
                this.OnКод_товараChanged();
            }
        }
        private Nullable<int> _Код_товара;
        partial void OnКод_товараChanging(Nullable<int> value);
        partial void OnКод_товараChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> Процент_завышения {
            get {
                return _Процент_завышения;
            }
            set {
                this.OnПроцент_завышенияChanging(value);
                this.ReportPropertyChanging("Процент_завышения");
                // A decimal, stored exactly as received. No bounds are checked, so a negative
                // value or one above 100 is accepted.
                this._Процент_завышения = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Процент_завышения");
                this.OnПроцент_завышенияChanged();
            }
        }
        private Nullable<decimal> _Процент_завышения;
        partial void OnПроцент_завышенияChanging(Nullable<decimal> value);
        partial void OnПроцент_завышенияChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Клиент {
            get {
                return _Клиент;
            }
            set {
                this.OnКлиентChanging(value);
                this.ReportPropertyChanging("Клиент");
                // A nullable string with the same null rule as Название.
                this._Клиент = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Клиент");
                this.OnКлиентChanged();
            }
        }
        private string _Клиент;
        partial void OnКлиентChanging(string value);
        partial void OnКлиентChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Город {
            get {
                return _Город;
            }
            set {
                this.OnГородChanging(value);
                this.ReportPropertyChanging("Город");
                // The last property of the row. It follows the same string handling, and null and
                // the empty string stay distinct.
                this._Город = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Город");
                this.OnГородChanged();
            }
        }
        private string _Город;
        partial void OnГородChanging(string value);
        partial void OnГородChanged();
    }
}
