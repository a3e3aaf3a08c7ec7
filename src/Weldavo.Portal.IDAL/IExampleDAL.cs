/*
 * Data-access contract that lists Example rows for a given worker count.
 */
using System.Collections.Generic;
using Weldavo.Portal.Model;

namespace Weldavo.Portal.IDAL
{
    public interface IExampleDAL
    {
        IList<Example> GetList(int workers);
    }
}
