namespace Weldavo.Portal.Model
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    

    #region 上下文

    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    public partial class WeldavoEntities : ObjectContext
    {
        #region 构造函数
    
        /// <summary>
        /// 初始化 WeldavoEntities 对象的新实例。
        /// </summary>
        public WeldavoEntities()
            : base("name=WeldavoEntities", "WeldavoEntities")
        {
            OnContextCreated();
        }
    
        /// <summary>
        /// 初始化 WeldavoEntities 对象的新实例。
        /// </summary>
        public WeldavoEntities(string connectionString)
            : base(connectionString, "WeldavoEntities")
        {
            OnContextCreated();
        }
    
        /// <summary>
        /// 初始化 WeldavoEntities 对象的新实例。
        /// </summary>
        public WeldavoEntities(EntityConnection connection)
            : base(connection, "WeldavoEntities")
        {
            OnContextCreated();
        }

        #endregion

        #region ObjectSet 属性
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        public ObjectSet<Example> Example
        {
            get
            {
                if ((_Example == null))
                {
                    _Example = base.CreateObjectSet<Example>("Example");
                }
                return _Example;
            }
        }
        private ObjectSet<Example> _Example;


        #endregion

        #region AddTo 方法
    
        /// <summary>
        /// 用于将新实体添加到实体集 Example 的弃用方法。请考虑改为使用 .Add 方法。
        /// </summary>
        public void AddToExample(Example example)
        {
            base.AddObject("Example", example);
        }

        #endregion




        #region 分部方法

        partial void OnContextCreated();

        #endregion

    }

    #endregion

    #region 实体
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="Model", Name="Example")]
    [DataContractAttribute(IsReference=true)]
    public partial class Example : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的 Example 对象。
        /// </summary>
        /// <param name="id">ID 属性的初始值。</param>
        public static Example CreateExample(global::System.Int32 id)
        {
            Example example = new Example();
            example.ID = id;
            return example;
        }

        #endregion

        #region 基元属性
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    IDChanging(value);

                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    IDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Company
        {
            get
            {
                return _Company;
            }
            set
            {
                CompanyChanging(value);
                ReportPropertyChanging("Company");
                _Company = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Company");
                CompanyChanged();
            }
        }
        private global::System.String _Company;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                AddressChanging(value);
                ReportPropertyChanging("Address");
                _Address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Address");
                AddressChanged();
            }
        }
        private global::System.String _Address;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Telephone
        {
            get
            {
                return _Telephone;
            }
            set
            {
                TelephoneChanging(value);
                ReportPropertyChanging("Telephone");
                _Telephone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Telephone");
                TelephoneChanged();
            }
        }
        private global::System.String _Telephone;
    
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Workers
        {
            get
            {
                return _Workers;
            }
            set
            {
                WorkersChanging(value);
                ReportPropertyChanging("Workers");
                _Workers = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Workers");
                WorkersChanged();
            }
        }
        private Nullable<global::System.Int32> _Workers;


        #endregion

    
    
        #region 分部方法
    
        partial void OnLoaded();
    
        partial void OnCreated();
    
        partial void IDChanging(global::System.Int32 value);
        partial void IDChanged();
    
        partial void CompanyChanging(global::System.String value);
        partial void CompanyChanged();
    
        partial void AddressChanging(global::System.String value);
        partial void AddressChanged();
    
        partial void TelephoneChanging(global::System.String value);
        partial void TelephoneChanged();
    
        partial void WorkersChanging(Nullable<global::System.Int32> value);
        partial void WorkersChanged();

        #endregion


    }

    #endregion

    
}
