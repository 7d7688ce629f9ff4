/// <summary>
/// Creates two Primitives instances, one from one argument and one from two, then prints every
/// element GetIOML returns for each, one per line.
/// </summary>
public class MainClass {
public static void Main () {

	APLClasses.Primitives o1 = new APLClasses.Primitives (1);
	int[] ml1 = o1.GetIOML ();
	for (int i = 0 ; i < ml1.Length ; i++) {
		System.Console.WriteLine (ml1[i]);
	    }

	APLClasses.Primitives o2 = new APLClasses.Primitives (0, 3);
	int[] ml2 = o2.GetIOML ();
	for (int i = 0 ; i < ml2.Length ; i++) {
		System.Console.WriteLine (ml2[i]);
	    }
    }
}
