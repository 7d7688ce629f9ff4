// Stand-in for the APL interpreter that hosts the COM classes of WELROFEN.ChartNet, WELROFEN.Charts
// and WELROFEN.zObjects: it reads a script (a file, or stdin), one command a line, and creates
// objects by ProgId or full class name, sets and gets properties, calls methods, hooks events and
// shows forms, all late-bound (reflection), printing every result. The script syntax is in the README.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace AplHost
{
	static class Program
	{
		static readonly Dictionary<string, object> vars = new Dictionary<string, object>();
		static readonly List<Assembly> loaded = new List<Assembly>();
		static readonly Dictionary<Form, DateTime> dialogsSeen = new Dictionary<Form, DateTime>();
		static Form host;
		static bool failed;
		const int DialogDelay = 1000;

		[STAThread]
		static int Main(string[] args)
		{
			var stdout = new StreamWriter(Console.OpenStandardOutput(), new UTF8Encoding(false)) { AutoFlush = true };
			Console.SetOut(TextWriter.Synchronized(stdout));
			Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
			Application.ThreadException += (s, e) => Error(0, e.Exception);
			AppDomain.CurrentDomain.UnhandledException += (s, e) => Error(0, e.ExceptionObject as Exception);
			AppDomain.CurrentDomain.AssemblyResolve += Resolve;

			var dialogs = new Timer { Interval = 100 };
			dialogs.Tick += (s, e) => AnswerDialogs();
			dialogs.Start();

			string[] lines = args.Length > 0
				? File.ReadAllLines(args[0], Encoding.UTF8)
				: new StreamReader(Console.OpenStandardInput(), Encoding.UTF8).ReadToEnd().Split('\n');
			for (int n = 0; n < lines.Length; n++)
				Execute(lines[n].TrimEnd('\r'), n + 1);
			Finish(failed ? 1 : 0);
			return 0;
		}

		static void Finish(int code)
		{
			Console.Out.Flush();
			Environment.Exit(code);
		}

		static void Error(int line, Exception e)
		{
			while ((e is TargetInvocationException || e is TypeInitializationException) && e.InnerException != null)
				e = e.InnerException;
			Console.WriteLine("error" + (line > 0 ? " (line " + line + ")" : "") + ": " + e?.GetType().Name + ": " + e?.Message);
			failed = true;
		}

		static void Execute(string line, int n)
		{
			string text = line.Trim();
			if (text.Length == 0 || text.StartsWith("#")) return;
			try
			{
				string keep = null;
				string[] w = text.Split(new[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
				if (w.Length == 3 && w[1] == "=" && (w[2].StartsWith("get ") || w[2].StartsWith("call ")))
				{
					keep = w[0];
					text = w[2];
				}
				string cmd = Word(ref text);
				switch (cmd)
				{
					case "load": Load(text); break;
					case "new": New(text); break;
					case "set": Set(text); break;
					case "get": Keep(keep, Get(text)); break;
					case "call": Keep(keep, Call(text)); break;
					case "on": On(text); break;
					case "show": Show(text); break;
					case "close": Close(text.Trim()); break;
					case "wait": Pump(int.Parse(text.Trim()), false); break;
					case "run": Pump(text.Trim().Length > 0 ? int.Parse(text.Trim()) : int.MaxValue, true); Console.WriteLine("run ended"); break;
					case "after": After(text, n); break;
					case "echo": Echo(text); break;
					default: throw new ArgumentException("unknown command: " + cmd);
				}
			}
			catch (Exception e)
			{
				Error(n, e);
			}
		}

		static string Word(ref string text)
		{
			text = text.TrimStart();
			int i = 0;
			while (i < text.Length && !char.IsWhiteSpace(text[i])) i++;
			string word = text.Substring(0, i);
			text = text.Substring(i).TrimStart();
			return word;
		}

		static void Keep(string name, object value)
		{
			if (name != null) vars[name] = value;
		}

		static object[] Args(string text)
		{
			int i = 0;
			return Values.ParseAll(text, ref i, Lookup);
		}

		/// <summary>X or X.A.B: a variable, then properties read one after the other (a number indexes an array or list).</summary>
		static object Lookup(string path)
		{
			string[] parts = path.Split('.');
			object o = Var(parts[0]);
			for (int k = 1; k < parts.Length; k++)
				o = int.TryParse(parts[k], out int index) && o is System.Collections.IList list
					? list[index]
					: GetProperty(o, parts[k], new object[0]);
			return o;
		}

		static object Var(string name)
		{
			if (name == "host") return Host();
			if (!vars.TryGetValue(name, out object o)) throw new ArgumentException("no variable " + name);
			return o;
		}

		static Form Host()
		{
			if (host == null || host.IsDisposed)
				host = new Form { Text = "AplHost", Width = 600, Height = 400 };
			return host;
		}

		/// <summary>Splits "X.A.Member rest" into the object X.A, the member name and the rest.</summary>
		static object Target(ref string text, out string member)
		{
			string path = Word(ref text);
			int dot = path.LastIndexOf('.');
			if (dot < 0) throw new ArgumentException("expected VARIABLE.Member: " + path);
			member = path.Substring(dot + 1);
			return Lookup(path.Substring(0, dot));
		}

		static void Load(string path)
		{
			Assembly a = Assembly.LoadFrom(Path.GetFullPath(path.Trim()));
			loaded.Add(a);
			Console.WriteLine("loaded " + a.GetName().Name);
		}

		static Assembly Resolve(object sender, ResolveEventArgs e)
		{
			string name = new AssemblyName(e.Name).Name;
			foreach (string dir in loaded.Select(a => Path.GetDirectoryName(a.Location)).Distinct())
				foreach (string ext in new[] { ".dll", ".exe" })
					if (File.Exists(Path.Combine(dir, name + ext))) return Assembly.LoadFrom(Path.Combine(dir, name + ext));
			return null;
		}

		static IEnumerable<Type> Types(Assembly a)
		{
			try { return a.GetTypes(); }
			catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
		}

		static void New(string text)
		{
			string name = Word(ref text);
			string id = Word(ref text);
			object[] args = Args(text);
			// As COM does: the ProgId attribute, else the full class name.
			Type t = loaded.SelectMany(Types).FirstOrDefault(x => (x.IsClass && !x.IsAbstract || x.IsValueType) && x.IsPublic
				&& (string.Equals(ProgId(x), id, StringComparison.OrdinalIgnoreCase) || x.FullName == id));
			// The class is searched for by reflection only among the assemblies given to load. It
			// therefore need not be registered for COM, unlike COM creation by ProgId, which finds
			// the class through the registry.
			if (t == null) throw new ArgumentException("no class with ProgId or name " + id);
			object o;
			if (args.Length == 0 && t.IsValueType) o = Activator.CreateInstance(t);
			else
			{
				// Constructors that take arguments are chosen and called here. COM creation cannot
				// do this: it calls only a public parameterless constructor.
				ConstructorInfo c = Best(t.GetConstructors(), x => x.GetParameters(), args, out object[] fitted);
				if (c == null) throw new MissingMethodException(t.FullName, ".ctor (arguments don't fit)");
				o = c.Invoke(fitted);
			}
			vars[name] = o;
			Console.WriteLine(name + " = " + Values.Format(o));
		}

		static string ProgId(Type t)
		{
			try { return Marshal.GenerateProgIdForType(t); }
			catch (Exception) { return t.FullName; }
		}

		static int Depth(Type t)
		{
			int d = 0;
			for (; t != null; t = t.BaseType) d++;
			return d;
		}

		/// <summary>Members of the object's class and of its interfaces, by name as IDispatch finds them.</summary>
		static IEnumerable<T> Members<T>(object o, string name, Func<Type, IEnumerable<T>> of) where T : MemberInfo
		{
			Type t = o.GetType();
			return of(t).Concat(t.GetInterfaces().SelectMany(of))
				.Where(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase))
				.OrderByDescending(m => m.Name == name)
				.ThenByDescending(m => m.DeclaringType.IsInterface ? 0 : Depth(m.DeclaringType));
		}

		/// <summary>Converts the arguments to the parameters; null if they don't fit. Missing optional ones get their default.</summary>
		static object[] Fit(ParameterInfo[] ps, object[] args, out int score)
		{
			score = 0;
			if (args.Length > ps.Length) return null;
			var r = new object[ps.Length];
			for (int k = 0; k < ps.Length; k++)
			{
				if (k >= args.Length)
				{
					if (!ps[k].IsOptional) return null;
					r[k] = ps[k].HasDefaultValue ? ps[k].DefaultValue : Type.Missing;
					continue;
				}
				if (!Values.TryConvert(args[k], ps[k].ParameterType, out r[k], out int s)) return null;
				score += s;
			}
			return r;
		}

		/// <summary>
		/// Overloads are chosen here by how well the arguments convert; the highest summed score
		/// wins, and among equal scores the first one stays. Through IDispatch, a .NET class
		/// exports its overloads under decorated names such as Name_2, so a COM client that calls
		/// the bare name reaches only one of them.
		/// </summary>
		static T Best<T>(IEnumerable<T> candidates, Func<T, ParameterInfo[]> ps, object[] args, out object[] fitted) where T : MemberInfo
		{
			T best = null;
			fitted = null;
			int bestScore = -1;
			foreach (T m in candidates)
			{
				object[] f = Fit(ps(m), args, out int score);
				if (f != null && score > bestScore)
				{
					best = m;
					fitted = f;
					bestScore = score;
				}
			}
			return best;
		}

		static object GetProperty(object o, string name, object[] args)
		{
			var list = Members(o, name, t => t.GetProperties()).Where(p => p.CanRead).ToList();
			PropertyInfo p = Best(list, x => x.GetIndexParameters(), args, out object[] fitted);
			if (p == null) throw new MissingMemberException(o.GetType().FullName, name + (list.Count > 0 ? " (arguments don't fit)" : ""));
			return p.GetValue(o, fitted);
		}

		static void Set(string text)
		{
			string path = text.Split(' ')[0];
			object o = Target(ref text, out string name);
			object[] args = Args(text);
			if (args.Length == 0) throw new ArgumentException("set needs a value");
			object value = args[args.Length - 1];
			object[] index = args.Take(args.Length - 1).ToArray();
			var list = Members(o, name, t => t.GetProperties()).Where(p => p.CanWrite).ToList();
			PropertyInfo best = null;
			object[] fitted = null;
			object converted = null;
			foreach (PropertyInfo p in list)
			{
				object[] f = Fit(p.GetIndexParameters(), index, out _);
				if (f != null && f.Length == index.Length && Values.TryConvert(value, p.PropertyType, out converted, out _))
				{
					best = p;
					fitted = f;
					break;
				}
			}
			if (best == null) throw new MissingMemberException(o.GetType().FullName, name + (list.Count > 0 ? " (value doesn't fit)" : ""));
			best.SetValue(o, converted, fitted);
			Console.WriteLine(path + " <- " + Values.Format(value));
		}

		static object Get(string text)
		{
			string path = text.Split(' ')[0];
			object o = Target(ref text, out string name);
			object v = GetProperty(o, name, Args(text));
			Console.WriteLine(path + " = " + Values.Format(v));
			return v;
		}

		static object Call(string text)
		{
			string path = text.Split(' ')[0];
			object o = Target(ref text, out string name);
			object[] args = Args(text);
			var list = Members(o, name, t => t.GetMethods()).ToList();
			MethodInfo m = Best(list, x => x.GetParameters(), args, out object[] fitted);
			if (m == null) throw new MissingMethodException(o.GetType().FullName, name + (list.Count > 0 ? " (arguments don't fit)" : ""));
			object r = m.Invoke(o, fitted);
			Console.WriteLine(m.ReturnType == typeof(void) ? path + " done" : path + " = " + Values.Format(r));
			return r;
		}

		/// <summary>Prints each firing of the event; the handler is built for the event's own delegate type.</summary>
		static void On(string text)
		{
			string path = Word(ref text);
			if (text.Trim() == "*") path += ".*";
			string[] parts = path.Split('.');
			string name = parts[parts.Length - 1];
			object o = Lookup(string.Join(".", parts.Take(parts.Length - 1)));
			IEnumerable<EventInfo> events;
			if (name == "*")
			{
				// What the host sees: the COM source interfaces' events, else the class's own.
				var source = o.GetType().GetCustomAttributes(typeof(ComSourceInterfacesAttribute), true)
					.Cast<ComSourceInterfacesAttribute>().SelectMany(a => a.Value.Split('\0'))
					.Where(s => s.Length > 0).Select(s => o.GetType().Assembly.GetType(s) ?? Type.GetType(s))
					.Where(x => x != null).SelectMany(x => x.GetMethods()).Select(m => m.Name).ToList();
				events = o.GetType().GetEvents()
					.Where(e => source.Count > 0 ? source.Contains(e.Name) : e.DeclaringType == o.GetType())
					.GroupBy(e => e.Name).Select(g => g.OrderByDescending(e => Depth(e.DeclaringType)).First()).ToList();
			}
			else
			{
				EventInfo e = Members(o, name, t => t.GetEvents()).FirstOrDefault();
				if (e == null) throw new MissingMemberException(o.GetType().FullName, name);
				events = new[] { e };
			}
			string prefix = string.Join(".", parts.Take(parts.Length - 1));
			foreach (EventInfo e in events)
			{
				e.AddEventHandler(o, Handler(e.EventHandlerType, prefix + "." + e.Name));
				Console.WriteLine("hooked " + prefix + "." + e.Name);
			}
		}

		static Delegate Handler(Type delegateType, string label)
		{
			MethodInfo invoke = delegateType.GetMethod("Invoke");
			ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
			Expression body = Expression.Call(typeof(Program).GetMethod(nameof(Fired), BindingFlags.NonPublic | BindingFlags.Static),
				Expression.Constant(label),
				Expression.NewArrayInit(typeof(object), ps.Select(p => Expression.Convert(p, typeof(object)))));
			if (invoke.ReturnType != typeof(void))
				body = Expression.Block(body, Expression.Default(invoke.ReturnType));
			return Expression.Lambda(delegateType, body, ps).Compile();
		}

		static void Fired(string label, object[] args)
		{
			Console.WriteLine("event " + label + "(" + string.Join("; ", args.Select(Values.Format)) + ")");
		}

		static void Show(string text)
		{
			string name = Word(ref text);
			object[] bounds = Args(text);
			Control c = Var(name) as Control ?? throw new ArgumentException(name + " is no control or form");
			if (bounds.Length == 4)
				c.SetBounds(Convert.ToInt32(bounds[0]), Convert.ToInt32(bounds[1]), Convert.ToInt32(bounds[2]), Convert.ToInt32(bounds[3]));
			if (c is Form f && f.TopLevel)
				f.Show();
			else
			{
				if (c.Parent == null) Host().Controls.Add(c);
				c.Show();
				Host().Show();
			}
			Console.WriteLine("shown " + name);
		}

		static void Close(string name)
		{
			object o = Var(name);
			if (o is Form f && f.TopLevel) f.Close();
			else if (o is Control c)
			{
				c.Parent?.Controls.Remove(c);
				c.Dispose();
			}
			else if (o is IDisposable d) d.Dispose();
			Console.WriteLine("closed " + name);
		}

		/// <summary>Runs the message loop for ms milliseconds; untilClosed also ends it once no form is visible.</summary>
		static void Pump(int ms, bool untilClosed)
		{
			// The message loop runs only during wait and run, not all the time as in an
			// interactive host. Timers, events and after commands therefore fire only while one of
			// these is running.
			var clock = Stopwatch.StartNew();
			while (clock.ElapsedMilliseconds < ms)
			{
				Application.DoEvents();
				if (untilClosed && !Application.OpenForms.Cast<Form>().Any(x => x.Visible)) break;
				System.Threading.Thread.Sleep(10);
			}
			Application.DoEvents();
		}

		static void After(string text, int n)
		{
			int ms = int.Parse(Word(ref text));
			string command = text;
			var t = new Timer { Interval = Math.Max(1, ms) };
			t.Tick += (s, e) =>
			{
				t.Stop();
				t.Dispose();
				Execute(command, n);
			};
			t.Start();
		}

		/// <summary>Answers the modal dialogs (message boxes) that the script did not create, as a user at the host would.</summary>
		static void AnswerDialogs()
		{
			// After DialogDelay milliseconds, each modal dialog that the script did not create is
			// answered with its accept button, or else with Cancel. An interactive host leaves
			// such dialogs open for the user.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				if (!f.Modal || f == host || vars.Values.Contains(f)) continue;
				if (!dialogsSeen.TryGetValue(f, out DateTime seen)) { dialogsSeen[f] = DateTime.Now; continue; }
				if ((DateTime.Now - seen).TotalMilliseconds < DialogDelay) continue;
				dialogsSeen.Remove(f);
				string message = DialogText(f);
				if (f.AcceptButton is IButtonControl b)
				{
					Console.WriteLine("dialog '" + f.Text + "': " + message + " -> " + ((b as Control)?.Text ?? b.DialogResult.ToString()));
					b.PerformClick();
				}
				else
				{
					Console.WriteLine("dialog '" + f.Text + "': " + message + " -> " + DialogResult.Cancel);
					f.DialogResult = DialogResult.Cancel;
				}
			}
		}

		/// <summary>The dialog's message: its labels' text, or the text field of a message box form.</summary>
		static string DialogText(Form f)
		{
			var labels = f.Controls.Cast<Control>().SelectMany(Flatten).OfType<Label>().Select(l => l.Text).ToList();
			if (labels.Count > 0) return string.Join(" ", labels);
			FieldInfo field = f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
				.FirstOrDefault(x => x.FieldType == typeof(string) && x.Name.ToLowerInvariant().Contains("text"));
			return field?.GetValue(f) as string ?? "";
		}

		static IEnumerable<Control> Flatten(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(Flatten));

		static void Echo(string text)
		{
			var sb = new StringBuilder();
			foreach (string w in text.Split(' '))
				sb.Append(sb.Length > 0 ? " " : "").Append(w.StartsWith("@") && w.Length > 1 ? Values.Format(Lookup(w.Substring(1))) : w);
			Console.WriteLine(sb);
		}
	}
}
