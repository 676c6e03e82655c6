/*
 * Raised by the parser for a line that is not a valid point record.
 */
using System;

namespace Solrefen.Punkti.Engine
{
	public class PunktiException : ApplicationException
	{
		public PunktiException(string message) : base(message)
		{
		}
	}
}
