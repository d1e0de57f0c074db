/*
 * Lists an entity's change states: unchanged, added, modified, deleted, and InnerCreated after
 * Deleted.
 */
using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

namespace Calmerio.Model
{
    public enum  ModelSate
    {
        Unchanged,
        Added,
        Modified,
        Deleted,
        InnerCreated
    }
}
