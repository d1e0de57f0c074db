/*
 * Splits quantity, price, amount and discount into separate decimal-property interfaces. IAmt
 * combines quantity and price with an amount.
 */
namespace Calmerio.Model
{
    public interface IAmt:IQty,IPrice
    {
        decimal amt { get; set; }
    }

    public interface IPrice
    {
        decimal price { get; set; }
    }

    public interface IQty
    {
        decimal qty { get; set; }
    }

    public interface IDiscount
    {
        decimal discount { get; set; }
    }
}
