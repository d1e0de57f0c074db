/*
 * Supplies what a tree node needs: an ID, display text, an attached object and a loaded flag that
 * can be set and read back.
 */
namespace Calmerio.Cfg
{
    public interface ITreeNodeData
    {
        void SetLoaded(bool value);
        bool GetLoaded();
        object GetID();
        string GetText();
        object GetAssocObject();
    }
}
