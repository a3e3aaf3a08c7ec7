/*
 * Passes the workers value to a factory-created data-access object and returns its Example list
 * unchanged.
 */
using System.Collections.Generic;
using Weldavo.Portal.IDAL;
using Weldavo.Portal.DALFactory;
using Weldavo.Portal.Model;
namespace Weldavo.Portal.BLL
{
    public class ExampleManager
    {

        /// <summary>
        /// workers is forwarded without any checks.
        /// </summary>
        public IList<Example> GetList(int workers)
        {
            // 使用工厂和接口调用方法，实现解耦
            IExampleDAL dal = DataAccess.CreateExampleDAL();
            return dal.GetList(workers);
        }
    }
}
