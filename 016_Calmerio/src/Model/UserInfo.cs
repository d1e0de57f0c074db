/*
 * Describes a user context: integer user, stock and Mat IDs, a partner ID and an array of stock
 * IDs. IUserData adds IIdentity and IPrincipal, with a password, role names and untyped user,
 * stock and Mat objects.
 */
using System.Security.Principal;
using System;
namespace Calmerio.Model
{
    public interface IUserContext
    {
        int UserId { get; }
        int StockId { get; }
        int MatId { get; }       
        string pu_partner_id { get; }
        /// <summary>
        /// Holds a set of stock IDs alongside the single StockId.
        /// </summary>
        int[] Stocks { get; }
    }
    
    public interface IUserData : IIdentity, IPrincipal ,IUserContext
    {
        string Password { get; set; }
        Object Mat { get; }
        Object Stock { get; }
        Object User { get; }
        string[] Roles { get; set; }
    }
}
