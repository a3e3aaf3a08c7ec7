/*
 * Loads the data-access assembly named in app settings once, when the class is first used, and
 * creates its classes by reflection. Each created object is cached by type name, so later calls
 * get the same shared instance.
 */
using System;
using System.Configuration;
using System.Reflection;
using System.Collections;

namespace Weldavo.Portal.DALFactory
{
	/// <summary>
	/// Abstract Factory pattern to create the DAL implementations
    /// 创建DAL数据最小类 抽象工厂模式
	/// </summary>
	public class DataAccess
	{
        private static Hashtable dals = new Hashtable();
        private static string assemblyString;
        private static Assembly assembly;

		static DataAccess()
		{
		    //从配置文件读取程序集Dal名称
		    assemblyString = ConfigurationManager.AppSettings["Weldavo.Portal.DAL"];
            // If this load fails, the type initializer fails and every later call to this class
            // fails too.
            assembly = Assembly.Load(assemblyString);
		}

		private static object CreateInstance(string typeName)
		{
            //构建以类名为键值缓存数据库访问类
            if (dals.ContainsKey(typeName) == false)
            {
                // Returns null when the type is not found, so the check below stops a null from
                // being cached.
                object instance = assembly.CreateInstance(typeName);
                if (instance == null)
                {
                    throw new Exception("未能创建此对象");
                }
                dals[typeName] = instance;
            }
		    return dals[typeName];
		}

		public static Weldavo.Portal.IDAL.IExampleDAL CreateExampleDAL()
		{
			// The type name is the assembly name plus ".ExampleDAL", so the class must sit in a
			// namespace named like its assembly: "X.DAL" gives "X.DAL.ExampleDAL".
			return (Weldavo.Portal.IDAL.IExampleDAL) CreateInstance(assemblyString + ".ExampleDAL");
		}
	}
}
