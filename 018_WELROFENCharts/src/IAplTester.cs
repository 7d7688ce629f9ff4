/*
 * Declares a COM IDispatch interface whose single method returns a bool.
 */
using System;

using System.Runtime.InteropServices;

namespace WELROFEN.Charts {
	[Guid("56C3F146-9079-4857-BAD6-AA626F66F565")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IAplTester {
	
		bool NotValid();
	}
}
