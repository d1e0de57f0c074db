/*
 * Query for Move rows and the GetIn request wrapping it.
 */
using Calmerio.Model;

namespace WMS.ASRS {
    public class MoveQuery {
        public MoveQuery() {
            // A new query starts with seek_mode 2 rather than SeekMode.Strict (0).
            seek_mode = 2;
        }
        public string key { get; set; }
        public int dir { get; set; }
        public int seek_mode { get; set; }
    }

    public class MoveGetIn : GetIn<MoveQuery> {

    }
}
