/*
 * Forwards IndexGen calls through one ToTelsalin object, which all instances share, passing the
 * method name, the instance id and the argument.
 */
using Bridge.Telsalin2016;
using Bridge.Telsalin.Classes;
namespace APLClasses
{
    public class Primitives
    {
        private static ToTelsalin tod;
        static Primitives()
        {
            tod = new ToTelsalin(System.Reflection.Assembly.GetExecutingAssembly(), "aplclasses7", "APLClasses.Primitives", 1, typeof(Primitives), null, null);
        }
        private int id;
        private int GetId()
        {
            return id;
        }
        public int[] IndexGen(int number)
        {
            // The result is cast to int[], so a non-null result of any other type throws
            // InvalidCastException.
            return (int[])tod.Call("IndexGen", null, id == 0 ? GetId() : id, number, typeof(int[]));
        }
    }
}
