/*
 * Forwards index generation to an external runtime through one static bridge built when the type
 * first loads, passing this instance's handle with each call.
 */
using ToTelsalin=Telsalin.APIs.ToTelsalin;

namespace APLClasses {
    public class Primitives {

      // Cached Bridge type
      static ToTelsalin @P;

      int @n;

      static Primitives() {
        @P = new ToTelsalin(System.Reflection.Assembly.GetExecutingAssembly(), "aplclasses6", "APLClasses.Primitives", 1, typeof(Primitives), null, null);
      }

      int GetHandle() {
        return @n;
      }

  public int[] IndexGen(int number) {
        // The bridge returns a plain object, which is cast to int[].
        return (int[])@P.Call("IndexGen", null, @n == 0 ? GetHandle() : @n, number, typeof(int[]));
  }
    }
}
