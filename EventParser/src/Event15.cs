/*
 * Prints a USDA trip comment by asking GetData to render 640 bits from offset 0 in BYTE format.
 * That is the full 80-byte payload the case label expects, since 80 × 8 = 640.
 */
using System;
using System.Text;
using Common;
using Utilities;


namespace EventParser
{
	public class Event15
	{
		public static String ParseEvent(int length, byte[] eventData, out string strOutput)
		{
			var sb = new StringBuilder();
			try
			{

				switch (length)
				{
					case 80:
						sb.Append("USDA Trip Comment Entered: ");

						sb.Append("\n      ");
						CommonEventParsing.GetData(eventData, 0, 0, 640, DataFormats.BYTE, ref sb, 0, "" , false, true, true);

						break;
					default:
						sb.Append("USDA Trip Comment Entered: ");

						sb.Append("\n      ");
						CommonEventParsing.GetData(eventData, 0, 0, 640, DataFormats.BYTE, ref sb, 0, "" , false, true, true);

						break;
				}
			}
			catch (Exception ex)
			{
				MessageLogger.HandleException(ex, LoggingType.Error);
				sb.Clear();
				// This parser rethrows after logging, so the caller gets the exception and no
				// string.
				throw;
			}
			strOutput = sb.ToString();
			return sb.ToString();
		}
	}
}
