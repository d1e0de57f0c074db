using System.Collections.Generic;
using Smart.Data.WMS;

namespace WMS.Man.PickTask
{
    /// <summary>
    /// What PickTaskPresenter asks of the pick-task screen: refill its zone, owner, line and type
    /// lists, follow a change of line, and hold the bill grids while their lists are rebuilt.
    /// </summary>
    public interface IPickTaskView
    {
        void UpdateRSZList(IEnumerable<RSZSum> items);

        void UpdateOwnerList(IEnumerable<OwnerSum> items);

        void UpdateLineList(IEnumerable<LineSum> items);

        void UpdateTypeList(IEnumerable<TypeSum> items);

        void ChangeLine();

        void StopBind(bool isStop);
    }

    /// <summary>
    /// A dialog that creates pick tasks (review-seat or picker assignment); it closes once every
    /// batch is posted.
    /// </summary>
    public interface ICreatePickTaskView
    {
        void Close();
    }
}
