/*
 * Declares the delegate signature used for events raised when a record has been processed.
 */
using System;

namespace meparsemarkup
{
	public delegate void ProcessedRecord (object sender, System.EventArgs e);
}
