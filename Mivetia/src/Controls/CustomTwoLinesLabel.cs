/*
 * Declares a Label subclass that adds no members or behaviour.
 */
namespace Mivetia.Controls
{
	using Xamarin.Forms;
	
	public class CustomTwoLinesLabel : Label
	{
		public CustomTwoLinesLabel() : base()
		{

		}
	}
}
