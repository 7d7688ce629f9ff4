/*
 * Forwards each method by name, with the instance id and one argument, to a shared ToTelsalin
 * object and casts its returned value to int[].
 */
using RIDE;

namespace APLClasses
{
	public class Primitives
    {
        /// <summary>
        /// Static, so every instance shares this one object.
        /// </summary>
        static readonly ToTelsalin telsalin = new ToTelsalin(System.Reflection.Assembly.GetExecutingAssembly(), "aplclasses4", "APLClasses.Primitives", 1, typeof(Primitives), null, null);

        private int id;

        public int[] GetIOML() => (int[])telsalin.Call("GetIOML", null, id == 0 ? this.id : id, null, typeof(int[]));

        public int[] IndexGen(int N) => (int[])telsalin.Call("IndexGen", null, id == 0 ? this.id : id, N, typeof(int[]));

        static Primitives() { }
    }
}
