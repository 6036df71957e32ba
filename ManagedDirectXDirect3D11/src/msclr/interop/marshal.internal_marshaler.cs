using System.Collections.Generic;

namespace msclr.interop
{
	internal partial class marshal_context
	{
		public partial class internal_marshaler
		{
			/// <summary>
			/// Makes an ANSI copy of the string that a context_node_char on the list owns, so the
			/// copy lives until the context is disposed.
			/// </summary>
			public static unsafe sbyte* marshal_as(string _from, LinkedList<object> _clean_up_list)
			{
				sbyte* returnValue = null;
				context_node_char node = new context_node_char(&returnValue, _from);
				_clean_up_list.AddLast(node);
				return returnValue;
			}
		}
	}
}
