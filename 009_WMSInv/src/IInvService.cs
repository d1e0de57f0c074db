/*
 * Service contract for creating and fetching IInvLog entries, applying IInvUpdate batches and
 * setting the post state of logs.
 */
using System.Collections.Generic;
using WMS.Inv.Model;

namespace WMS.Inv
{
    public interface IInvService
    {
        void CreateLog(IInvLog p);

        IEnumerable<IInvLog> GetLogs(IInvLog p);

        void UpdateInvs(IEnumerable<IInvUpdate> items);

        void UpdateIsPost(IEnumerable<IInvLog> items);
    }
}
