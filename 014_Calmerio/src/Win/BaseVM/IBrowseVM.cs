namespace Calmerio.Win.BaseVM
{
    /// <summary>
    /// A view model whose item list can be reloaded (RefreshCommand).
    /// </summary>
    public interface IBrowseVM
    {
        bool CanRefreshItems();
        void RefreshItems();
    }

    /// <summary>
    /// A view model that can create a record (CreateCommand).
    /// </summary>
    public interface ICreateVM
    {
        bool CanCreate();
        void Create();
    }

    /// <summary>
    /// A view model that can delete its current record (DeleteCommand).
    /// </summary>
    public interface IDeleteVM
    {
        bool CanDelete();
        void Delete();
    }

    /// <summary>
    /// A view model that can edit its current record (UpdateCommand).
    /// </summary>
    public interface IUpdateVM
    {
        bool CanUpdate();
        void Update();
    }
}
