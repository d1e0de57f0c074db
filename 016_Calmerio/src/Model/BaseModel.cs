/*
 * Base class for data models. It raises PropertyChanged and tracks a ModelSate that starts as
 * Added. The constructor passes itself as IGuid to ModelHelper.ComInit. SetInserted and SetUpdeted
 * call virtual hooks that subclasses override, and Equals, GetId and GetValue return false or null
 * until they are overridden.
 */
using System.ComponentModel;


namespace Calmerio.Model
{
    public class BaseModel : INotifyPropertyChanged
    {
        public BaseModel()
        {
            // The as cast yields null when the subclass does not implement IGuid, so ComInit then
            // receives null.
            var data = this as IGuid;
            ModelHelper.ComInit<IGuid>(data);
        }

        protected void NotifyPropertyChanged(string property)
        {
            // With no subscribers, nothing is raised.
            if (PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 如果是新建对象的话，需要调用这个访问
        /// </summary>
        public void SetInserted()
        {
            Inserted();
        }
        protected virtual void Inserted()
        {

        }

        protected virtual void Updated()
        {

        }

        public void SetUpdeted()
        {
            Updated();
        }

        /// <summary>
        /// New instances count as Added until they are marked otherwise.
        /// </summary>
        private ModelSate _modelSate = ModelSate.Added;

        /// <summary>
        /// 当前数据对象的状态
        /// </summary>
        public ModelSate ModelSate
        {
            get
            {
                return _modelSate;
            }
            set
            {
                _modelSate = value;
            }
        }


        /// <summary>
        /// 二级缓存的判断语句
        /// </summary>
        /// <param name="field"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public virtual bool Equals(string field, object obj)
        {
            return false;
        }


        public virtual object GetId()
        {
            return null;
        }

        public virtual object GetValue(string field)
        {
            return null;
        }
        /// <summary>
        /// 更新修改状态
        /// </summary>
        protected void UpdateProperty()
        {
            // Only Unchanged moves to Modified; Added stays Added, so a new object is not treated
            // as an update.
            if (this.ModelSate == ModelSate.Unchanged)
                this.ModelSate = Calmerio.Model.ModelSate.Modified;

        }

    }
}
