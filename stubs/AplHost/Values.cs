// Stand-in for the APL interpreter (host of the COM classes): how its values are written in a
// script, handed to a member of the expected parameter type, and printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace AplHost
{
	static class Values
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		/// <summary>Reads every value of the text, from position i on.</summary>
		public static object[] ParseAll(string s, ref int i, Func<string, object> lookup)
		{
			var list = new List<object>();
			while (true)
			{
				SkipBlanks(s, ref i);
				if (i >= s.Length) return list.ToArray();
				list.Add(Parse(s, ref i, lookup));
			}
		}

		static void SkipBlanks(string s, ref int i)
		{
			while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
		}

		static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '.';

		static object Parse(string s, ref int i, Func<string, object> lookup)
		{
			char c = s[i];
			if (c == '\'')
			{
				var sb = new StringBuilder();
				i++;
				while (true)
				{
					if (i >= s.Length) throw new FormatException("unclosed quote");
					if (s[i] == '\'')
					{
						if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
						i++;
						return sb.ToString();
					}
					sb.Append(s[i++]);
				}
			}
			if (c == '"')
			{
				var sb = new StringBuilder();
				i++;
				while (true)
				{
					if (i >= s.Length) throw new FormatException("unclosed quote");
					char d = s[i++];
					if (d == '"') return sb.ToString();
					if (d == '\\' && i < s.Length)
					{
						char e = s[i++];
						sb.Append(e == 'n' ? '\n' : e == 't' ? '\t' : e == 'r' ? '\r' : e);
					}
					else sb.Append(d);
				}
			}
			if (c == '(' || c == '[') return ParseArray(s, ref i, null, lookup);
			if (c == '@')
			{
				int start = ++i;
				while (i < s.Length && IsWordChar(s[i])) i++;
				return lookup(s.Substring(start, i - start));
			}
			if (char.IsDigit(c) || c == '-' || c == '¯' || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
				return ParseNumber(s, ref i);
			if (char.IsLetter(c) || c == '_')
			{
				int start = i;
				while (i < s.Length && IsWordChar(s[i])) i++;
				string word = s.Substring(start, i - start);
				if (i < s.Length && (s[i] == '(' || s[i] == '['))
				{
					Type forced = ElementTypeNamed(word);
					if (forced != null) return ParseArray(s, ref i, forced, lookup);
				}
				switch (word)
				{
					case "true": return true;
					case "false": return false;
					case "null": return null;
				}
				return word;
			}
			throw new FormatException("cannot read a value at: " + s.Substring(i));
		}

		static Type ElementTypeNamed(string word)
		{
			switch (word)
			{
				case "int": return typeof(int);
				case "double": return typeof(double);
				case "string": return typeof(string);
				case "object": return typeof(object);
				case "bool": return typeof(bool);
				default: return null;
			}
		}

		static object ParseNumber(string s, ref int i)
		{
			int start = i;
			if (s[i] == '-' || s[i] == '¯') i++;
			while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.' || s[i] == 'e' || s[i] == 'E'
				|| ((s[i] == '-' || s[i] == '+' || s[i] == '¯') && (s[i - 1] == 'e' || s[i - 1] == 'E')))) i++;
			string text = s.Substring(start, i - start).Replace('¯', '-');
			if (text.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 && int.TryParse(text, NumberStyles.AllowLeadingSign, Inv, out int n)) return n;
			if (double.TryParse(text, NumberStyles.Float, Inv, out double d)) return d;
			throw new FormatException("not a number: " + text);
		}

		/// <summary>(a b c) is a vector, [a b; c d] a matrix; forced is the element type written before it.</summary>
		static object ParseArray(string s, ref int i, Type forced, Func<string, object> lookup)
		{
			char close = s[i] == '(' ? ')' : ']';
			bool matrix = close == ']';
			i++;
			var rows = new List<List<object>> { new List<object>() };
			while (true)
			{
				SkipBlanks(s, ref i);
				if (i >= s.Length) throw new FormatException("missing " + close);
				if (s[i] == close) { i++; break; }
				if (matrix && s[i] == ';') { i++; rows.Add(new List<object>()); continue; }
				rows[rows.Count - 1].Add(Parse(s, ref i, lookup));
			}
			var all = rows.SelectMany(r => r).ToList();
			Type et = forced ?? CommonType(all);
			if (!matrix)
			{
				Array v = Array.CreateInstance(et, all.Count);
				for (int k = 0; k < all.Count; k++) v.SetValue(Element(all[k], et), k);
				return v;
			}
			int cols = rows[0].Count;
			if (rows.Any(r => r.Count != cols)) throw new FormatException("matrix rows differ in length");
			Array m = Array.CreateInstance(et, rows.Count, cols);
			for (int r = 0; r < rows.Count; r++)
				for (int k = 0; k < cols; k++) m.SetValue(Element(rows[r][k], et), r, k);
			return m;
		}

		static Type CommonType(List<object> items)
		{
			if (items.Count == 0) return typeof(object);
			if (items.All(x => x is int)) return typeof(int);
			if (items.All(x => x is int || x is double)) return typeof(double);
			if (items.All(x => x is string)) return typeof(string);
			if (items.All(x => x is bool)) return typeof(bool);
			return typeof(object);
		}

		static object Element(object x, Type et)
		{
			if (et == typeof(object) || x == null) return x;
			if (et == typeof(string)) return x is string ? x : Convert.ToString(x, Inv);
			return Convert.ChangeType(x, et, Inv);
		}

		/// <summary>
		/// Hands v on as type t, the way the interpreter's values reach a typed member.
		/// Score: 2 when v is already of that type (or t is object), 1 when converted.
		/// </summary>
		public static bool TryConvert(object v, Type t, out object result, out int score)
		{
			result = v;
			score = 2;
			if (t.IsByRef) t = t.GetElementType();
			if (t == typeof(object)) return true;
			if (v == null)
			{
				score = 1;
				return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
			}
			if (t.IsInstanceOfType(v)) return true;
			score = 1;
			Type u = Nullable.GetUnderlyingType(t) ?? t;
			try
			{
				if (u.IsEnum)
				{
					if (v is string name) { result = Enum.Parse(u, name, true); return true; }
					if (IsNumber(v)) { result = Enum.ToObject(u, Convert.ToInt64(v, Inv)); return true; }
					return false;
				}
				if (u == typeof(char) && v is string one && one.Length == 1) { result = one[0]; return true; }
				if ((u.IsPrimitive || u == typeof(decimal)) && (IsNumber(v) || v is bool))
				{
					result = Convert.ChangeType(v, u, Inv);
					return true;
				}
				if (u.IsArray && v is Array a && a.Rank == u.GetArrayRank())
				{
					Type et = u.GetElementType();
					int[] lengths = Enumerable.Range(0, a.Rank).Select(a.GetLength).ToArray();
					Array r = Array.CreateInstance(et, lengths);
					int[] index = new int[a.Rank];
					foreach (object x in a)
					{
						if (!TryConvert(x, et, out object cx, out _)) return false;
						r.SetValue(cx, index);
						for (int d = a.Rank - 1; d >= 0; d--)
						{
							if (++index[d] < lengths[d]) break;
							index[d] = 0;
						}
					}
					result = r;
					return true;
				}
			}
			catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException || e is ArgumentException)
			{
			}
			return false;
		}

		static bool IsNumber(object v) => v is int || v is double || v is long || v is float || v is short
			|| v is byte || v is decimal || v is uint || v is ushort || v is ulong || v is sbyte;

		/// <summary>Prints a value readably: vectors as (1 2 3), matrices one row a line.</summary>
		public static string Format(object v) => Format(v, true);

		static string Format(object v, bool top)
		{
			switch (v)
			{
				case null: return "null";
				case string s: return "'" + s.Replace("'", "''") + "'";
				case bool b: return b ? "true" : "false";
				case char ch: return "'" + ch + "'";
				case double d: return d.ToString("R", Inv);
				case float f: return f.ToString("R", Inv);
				case DateTime dt: return dt.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
				case Enum e: return e.ToString();
				case IConvertible c when IsNumber(v): return c.ToString(Inv);
				case Array a when a.Rank == 2:
					{
						var sb = new StringBuilder("[");
						for (int r = 0; r < a.GetLength(0); r++)
						{
							if (r > 0) sb.Append(top ? ";\n " : "; ");
							for (int k = 0; k < a.GetLength(1); k++)
								sb.Append(k > 0 ? " " : "").Append(Format(a.GetValue(r, k), false));
						}
						return sb.Append("]").ToString();
					}
				case IDictionary dict:
					return "{" + string.Join("; ", dict.Keys.Cast<object>().Select(k => Format(k, false) + ": " + Format(dict[k], false))) + "}";
				case ICollection list:
					return "(" + string.Join(" ", list.Cast<object>().Select(x => Format(x, false))) + ")";
				case EventArgs ea:
					return ea.GetType().Name + "{" + string.Join(", ", ea.GetType().GetProperties()
						.Where(p => p.GetIndexParameters().Length == 0 && p.CanRead)
						.Select(p => p.Name + "=" + SafeGet(p, ea))) + "}";
			}
			string text;
			try { text = v.ToString(); }
			catch (Exception) { text = v.GetType().ToString(); }
			return text == v.GetType().ToString() ? "<" + text + ">" : "<" + v.GetType().FullName + "> " + text;
		}

		static string SafeGet(System.Reflection.PropertyInfo p, object o)
		{
			try
			{
				object x = p.GetValue(o, null);
				return x is EventArgs || x is ICollection ? "<" + x.GetType().Name + ">" : Format(x);
			}
			catch (Exception e)
			{
				return "<" + (e.InnerException ?? e).GetType().Name + ">";
			}
		}
	}
}
