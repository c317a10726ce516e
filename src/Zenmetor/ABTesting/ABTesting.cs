/*
 * Static entry point for A/B testing. Init takes a decision table or falls back to a default one.
 * The table, the current Parameters and the default parameters file name are held in static
 * fields, so one configuration is shared across the process. A nested Logger gives the class a
 * logger singleton of its own.
 */
using System.Xml.Serialization;

using UnityEngine;

namespace Zenmetor.ABTesting
{
	/// <summary>
	/// This is the facade used to initialize the A/B Testing Framework. The behavior is determined by the decision
	/// table that is passed in.
	/// </summary>
	public static class ABTesting
	{
		private const string DEFAULT_PARAMETERS_FILENAME = "ABTestingParameters.dat";
		private static DecisionTable m_decisionTable;
		private static Parameters m_parameters = null;

		/// <summary>
		/// Initialize the A/B Testing system with a decision table.
		/// </summary>
		/// <param name="decisionTable">Decision table to use for A/B testing.</param>
		public static void Init( DecisionTable decisionTable )
		{
		
		}

		/// <summary>
		/// Initialize using the default decision table.
		/// </summary>
		public static void Init()
		{
		
		}

		#region Private_Static_Methods

		private static void UpdateParameters()
		{
			
		}

		#endregion

		#region Nested_Classes

		private class Logger : LoggerSingleton<ABTesting.Logger> { }

		#endregion
    }
}
