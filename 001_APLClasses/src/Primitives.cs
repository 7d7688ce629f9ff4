/*
 * Exposes operations as .NET methods that each forward to a remote implementation through one
 * shared ToTelsalin bridge. A constructor asks the bridge to create the remote instance and keeps
 * the returned integer. Every later call sends that integer back with the method name and
 * arguments, then casts the untyped result to the declared return type.
 */
using System;
using System.Reflection;
using Serializer;


namespace APLClasses
{
    public class Primitives
    {
        /// <summary>
        /// Static, so every Primitives instance forwards through this one bridge object.
        /// </summary>
        static ToTelsalin ToTelsalin = new ToTelsalin(Assembly.GetExecutingAssembly(), "aplclasses5", "APLClasses.Primitives", 1, typeof(Primitives), null, null);
        int surrogate = 0;
        public Primitives(int IO)
        {
            // Here surrogate is still 0, so the conditional passes 0, and the bridge's returned
            // integer becomes this instance's surrogate.
            surrogate = (int)ToTelsalin.Call(".ctor", null, (surrogate == 0 ? GetSurrogate() : surrogate), IO, typeof(int));
        }
        public Primitives(int IO, int ML)
        {
            // Two arguments travel packed in an object array, while a single argument such as IO
            // is passed bare.
            surrogate = (int)ToTelsalin.Call(".ctor", null, (surrogate == 0 ? GetSurrogate() : surrogate), new object[] { IO, ML }, typeof(int));
        }
        int GetSurrogate()
        {
            return this.surrogate;
        }
        public int[] GetIOML()
        {
            // The surrogate is the instance number that the constructor got from the bridge.
            return (int[])ToTelsalin.Call("GetIOML", null, (surrogate == 0 ? GetSurrogate() : surrogate), null, typeof(int[]));
        }
        /// <summary>
        /// Each overload calls a differently named remote method, IndexGen1 to IndexGen3, so the
        /// remote side receives a distinct name per signature.
        /// </summary>
        public int[] IndexGen(int N)
        {
            return (int[])ToTelsalin.Call("IndexGen1", null, (surrogate == 0 ? GetSurrogate() : surrogate), N, typeof(int[]));
        }
        public int[,][] IndexGen(int N1, int N2)
        {
            return (int[,][])ToTelsalin.Call("IndexGen2", null, (surrogate == 0 ? GetSurrogate() : surrogate), new object[] { N1, N2 }, typeof(int[,][]));
        }
        public Array IndexGen(int[] N)
        {
            // The int array is sent as the argument itself, and the result is typed only as Array
            // because its rank is not fixed here.
            return (Array)ToTelsalin.Call("IndexGen3", null, (surrogate == 0 ? GetSurrogate() : surrogate), N, typeof(Array));
        }
    }
}
