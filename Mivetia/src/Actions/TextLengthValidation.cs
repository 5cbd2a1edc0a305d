/*
 * Trigger action for a CustomEntry that removes periods while the user types and, when focus
 * leaves, also removes commas and pads a single remaining character with a leading zero.
 */
using System;
using Xamarin.Forms;
using Mivetia.Controls;

namespace Mivetia.Actions
{
	public class TextLengthValidation: TriggerAction<CustomEntry>
	{
		protected override void Invoke (CustomEntry customEntry)
		{
			customEntry.Unfocused += customEntry_Unfocused;

			customEntry.TextChanged += (sender, args) => {
				// Assigning Text raises TextChanged again, but that second pass finds no period.
				customEntry.Text = customEntry.Text.Replace(".","");
			};
		}

		void customEntry_Unfocused(object sender, FocusEventArgs e)
		{
			CustomEntry entry = sender as CustomEntry;
			entry.Text = entry.Text.Replace(".", String.Empty);
			entry.Text = entry.Text.Replace(",", String.Empty);

			string value = entry.Text;
			// For example, "5" becomes "05", "12" stays as it is, and an empty string stays empty.
			entry.Text = value.Length == 1 ? string.Format("0{0}", value) : (value.Length > 1 ? value : "");
		}
	}
}
