/*
 * Returns every Example row whose Workers value is at least the given threshold.
 */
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
                // ToList runs the query before the context is disposed, and the bound is
                // inclusive, so workers 5 keeps rows with exactly 5.
                return entity.Example.Where(x => x.Workers >= workers).ToList();
            }
        }
    }
}
