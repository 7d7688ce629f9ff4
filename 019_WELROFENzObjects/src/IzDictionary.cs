/*
 * Declares a dual COM interface for a dictionary with string keys and object values. Keys and
 * values come back as arrays through zKeys and zValues. zTryGetValue reports success as a bool and
 * returns the value through an out parameter, while zGet returns an object directly.
 */
namespace WELROFEN.zObjects
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	/// <summary>
	/// Summary of IzDictionary
	/// </summary>
	[Guid("D7853169-8912-4329-A03D-CA9937B5D4E7")]
	public interface IzDictionary
	{
		// Methods:
		void zAdd(String key, object value);
		void zClear();
		bool zContainsKey(String key);
		bool zContainsValue(object value);
		bool zEquals(object obj);
		int zGetHashCode();
		void zOnDeserialization(object sender);
		bool zRemove(String key);
		string zToString();
		bool zTryGetValue(String key, out object value);
		string[] zDoc(string element);
		object zGet(string element);

		// Properties:
		Int32 zCount
		{
			get;
		}

		string[] zKeys
		{
			get;
		}

		string zNetClass
		{
			get;
		}

		object[] zValues
		{
			get;
		}

		object MainProps
		{
			get;
		}
	}
}
