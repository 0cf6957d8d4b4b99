/*
 * Lists seven kinds of input line, with separate members marking where a block begins and ends.
 */
using System;
using System.Runtime;

namespace Rentadex.BelriTia.TeklaStructures

{
	public enum InputLineType
	{
		Structural,
		Label,
		BlockBegin,
		BlockEnd,
		Parameter,
		Attribute,
		Option
	}
}
