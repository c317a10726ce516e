/*
 * Declares handling for failed assertions and an identifier that records an assertion's file name
 * and line number, built from stack frames.
 */
using System.Diagnostics;
using System.Collections.Generic;
using System.Collections;
using Zenmetor.Localization;

namespace Diagnostics
{
	public static class DiagnosticsHandlers
	{
		public static void FailAssertion () {}

		class AssertionIdentifier
		{
			public string fileName;
			public int lineNumber;
			
			public AssertionIdentifier (IEnumerable<StackFrame> stack) {}
		}
	}
}
