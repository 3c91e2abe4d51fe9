/*
 * Builds the readable dump of a data object: writeDataString appends into sb, and the brace calls
 * keep the tab depth that writeTabs indents each line by.
 */
using System.Text;

namespace ShineEngine
{
	public class DataWriter
	{
		public StringBuilder sb=new StringBuilder();

		private int _off=0;

		public void writeTabs()
		{
			sb.Append('\t',_off);
		}

		public void writeEnter()
		{
			sb.Append('\n');
		}

		public void writeLeftBrace()
		{
			writeTabs();
			sb.Append('{');
			writeEnter();
			_off++;
		}

		public void writeRightBrace()
		{
			_off--;
			writeTabs();
			sb.Append('}');
		}
	}
}
