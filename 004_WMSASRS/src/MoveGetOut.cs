/*
 * GetOut result type whose rows are Move records.
 */
using Calmerio.Model;

namespace WMS.ASRS {
    public class MoveGetOut : GetOut<Move> {
    }
}
