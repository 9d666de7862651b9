/*
 * Plain holder of four integer values and one boolean flag, which start at zero and false until
 * assigned.
 */
namespace Dogalim {
    public class Memoire {
        public int mem1 {
            get; set;
        }
        public int mem2 {
            get; set;
        }
        public int mem3 {
            get; set;
        }
        public int mem4 {
            get; set;
        }
        public bool mem {
            get; set;
        }
    }
}
