namespace Garvirel
{
	using System;

	/// <summary>
	/// Helpers that the other SharpArrays files call: matrix bounds, the APL number of a bool,
	/// one-based index vectors and the gamma function.
	/// </summary>
	public sealed partial class SharpArrays
	{
		/// <summary>Row and column counts of a matrix.</summary>
		public static void GetMatBounds(Array a, out int rows, out int cols)
		{
			rows = a.GetLength(0);
			cols = a.GetLength(1);
		}
		public static int GetMatRows(Array a) { return a.GetLength(0); }
		public static int GetMatCols(Array a) { return a.GetLength(1); }

		/// <summary>1 for true and 0 for false, as APL counts a bool.</summary>
		public static int ToAplBool(bool a) { return a ? 1 : 0; }
		public static int[] ToAplBool(bool[] a) { return Array.ConvertAll(a, ToAplBool); }
		public static double ToNum(bool a) { return a ? 1 : 0; }
		public static double ToNum(double a) { return a; }

		/// <summary>The one-based indexes 1 to n (APL iota).</summary>
		public static int[] Range(int n)
		{
			int[] result = new int[Math.Max(n, 0)];
			for (int i = 0; i < result.Length; i++) result[i] = i + 1;
			return result;
		}

		/// <summary>The one-based indexes of the true entries of a mask that covers data of the given length.</summary>
		public static int[] GenerateIndexesFromMask(bool[] mask, int length)
		{
			if (mask.Length != length) throw new Exception("mask and data lengths must match.");
			int count = 0;
			foreach (bool m in mask) if (m) count++;
			int[] result = new int[count];
			for (int i = 0, k = 0; i < mask.Length; i++) if (mask[i]) result[k++] = i + 1;
			return result;
		}

		/// <summary>Gamma of a (Lanczos approximation); whole numbers n give (n-1)!.</summary>
		public static double GammaFunction(double a)
		{
			if (a < 0.5) return Math.PI / (Math.Sin(Math.PI * a) * GammaFunction(1 - a));
			double[] g = { 0.99999999999980993, 676.5203681218851, -1259.1392167224028, 771.32342877765313,
				-176.61502916214059, 12.507343278686905, -0.13857109526572012, 9.9843695780195716e-6, 1.5056327351493116e-7 };
			a -= 1;
			double x = g[0];
			for (int i = 1; i < g.Length; i++) x += g[i] / (a + i);
			double t = a + 7.5;
			double r = Math.Sqrt(2 * Math.PI) * Math.Pow(t, a + 0.5) * Math.Exp(-t) * x;
			return a == Math.Floor(a) ? Math.Round(r) : r;
		}
		public static int GammaFunction(int a) { return (int) GammaFunction((double) a); }


		/// <summary>The one-based indexes of the true entries of a mask over length items (APL where).</summary>
		public static int[] Where(bool[] mask, int length) { return GenerateIndexesFromMask(mask, length); }

		/// <summary>Rows of an array; a vector has Length rows.</summary>
		public static int Rows(Array a) { return a.GetLength(0); }

		/// <summary>
		/// APL encode: the digits of value in the mixed radix, last digit first filled; a radix of
		/// 0 takes all that is left. For example radix {60, 60} and 720 give {12, 0}.
		/// </summary>
		public static double[] Encode(int[] radix, double value)
		{
			double[] result = new double[radix.Length];
			for (int i = radix.Length - 1; i >= 0; i--) {
				if (radix[i] == 0) { result[i] = value; value = 0; continue; }
				double digit = value - radix[i] * Math.Floor(value / radix[i]);
				result[i] = digit;
				value = (value - digit) / radix[i];
			}
			return result;
		}

		/// <summary>APL decode: the value of the digits in the mixed radix; {0, 100} and {12, 0} give 1200.</summary>
		public static double Decode(int[] radix, double[] digits)
		{
			if (radix.Length != digits.Length) throw new Exception("The length of a and b must match.");
			double result = 0;
			for (int i = 0; i < digits.Length; i++) result = result * radix[i] + digits[i];
			return result;
		}

		/// <summary>The numbers in a text, split at blanks (APL fix input); an item that is no number gives 0.</summary>
		public static double[] FixInput(string text)
		{
			string[] items = text.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			double[] result = new double[items.Length];
			for (int i = 0; i < items.Length; i++)
				double.TryParse(items[i].Replace('\u00AF', '-'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result[i]);
			return result;
		}

		public static bool[] Find(string m, string d) { return Find(m.ToCharArray(), d.ToCharArray()); }

		/// <summary>The items of any array, in row-major order.</summary>
		public static Array Ravel(Array data)
		{
			Array result = Array.CreateInstance(data.GetType().GetElementType(), data.Length);
			int i = 0;
			foreach (object item in data) result.SetValue(item, i++);
			return result;
		}

		/// <summary>Row row (one-based) of a matrix.</summary>
		public static double[] Index(double[,] data, int row) { return Index(data, row, Range(GetMatCols(data))); }
		/// <summary>The rows (one-based) of a matrix.</summary>
		public static double[,] Index(double[,] data, int[] rows)
		{
			int cols = GetMatCols(data);
			double[,] result = new double[rows.Length, cols];
			for (int i = 0; i < rows.Length; i++)
				for (int j = 0; j < cols; j++) result[i, j] = data[rows[i] - 1, j];
			return result;
		}

		/// <summary>A colour as its red, green and blue values.</summary>
		public static string Format(System.Drawing.Color data) { return Format(new int[] { data.R, data.G, data.B }); }
		/// <summary>A value by name (enums, styles); an array as its items so, blank-separated.</summary>
		public static string Format(object data)
		{
			if (data is Array) {
				System.Collections.Generic.List<string> items = new System.Collections.Generic.List<string>();
				foreach (object item in (Array) data) items.Add(Format(item));
				return string.Join(" ", items.ToArray());
			}
			return data.ToString();
		}
	}
}
