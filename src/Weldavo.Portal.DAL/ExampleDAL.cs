using System.Collections.Generic;
using System.Linq;
using Weldavo.Portal.IDAL;
using Weldavo.Portal.Model;

namespace Weldavo.Portal.DAL
{
    public class ExampleDAL: IExampleDAL
    {
        public IList<Example> GetList(int workers)
        {
            using (WeldavoEntities entity = new WeldavoEntities())
            {
                var tempdata = entity.Example.Where(x => x.Workers >= workers);
                return tempdata.ToList();
            }
        }
    }
}
