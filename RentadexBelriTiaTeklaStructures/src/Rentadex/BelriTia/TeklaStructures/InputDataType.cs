/*
 * Lists the three kinds of value an input can hold: integer, double or string.
 */
using System;
using System.Runtime;

namespace Rentadex.BelriTia.TeklaStructures

{
	public enum InputDataType
	{
		Integer,
		Double,
		String
	}
}
