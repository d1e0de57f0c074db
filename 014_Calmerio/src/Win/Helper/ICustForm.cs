using System.Collections.Generic;

namespace Calmerio.Win.Helper
{
    /// <summary>
    /// A window that keeps settings of its own beside its grid layout (FormCustHelper saves and
    /// restores them).
    /// </summary>
    public interface ICustForm
    {
        IEnumerable<FormCustItem> GetCustItems();
        void SetCustItems(List<FormCustItem> items);
    }
}
