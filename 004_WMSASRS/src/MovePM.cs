/*
 * Post request type whose payload is a Move record.
 */
using Calmerio.Model;

namespace WMS.ASRS {
    public class MovePM : Post<Move> {
    }
}
