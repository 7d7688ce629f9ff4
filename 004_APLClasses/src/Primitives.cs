/*
 * Forwards IndexGen calls to a ToTelsalin object that every instance shares and that the static
 * constructor creates once.
 */
namespace APLClasses {
  public class Primitives {
    private static ToTelsalin __TelsalinDlg;
    private int _IDX;
    private int _GetIDX() { return _IDX; }
    private void _consGenerated() { }
    private static void _initGenerated() { }
    public int[] IndexGen(int N) {
      // Call's result is cast to int[], so a non-null result of another type throws
      // InvalidCastException.
      return (int[])__TelsalinDlg.Call("IndexGen", null, (_IDX == 0 ? _GetIDX() : _IDX), N, typeof(int[]));
    }
    static Primitives() {
      __TelsalinDlg = new ToTelsalin(System.Reflection.Assembly.GetExecutingAssembly(), "aplclasses1", "APLClasses.Primitives", 1, typeof(Primitives), null, null);
    }
  } // class Primitives
} // namespace APLClasses
