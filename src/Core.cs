/*
 * Adds a text and value pair to a combo box as a ComboboxItem, whose ToString returns Text so the
 * combo shows the text while Value carries the data.
 */
using System;
using System.Windows.Forms;

namespace ToscaCIIntegrator
{
    class Core
    {
        static public void ComboBoxAdd(ComboBox cmb, String text, String value)
        {
            ComboboxItem item = new ComboboxItem();
            item.Text = text;
            item.Value = value;
            cmb.Items.Add(item);
        }
    }

    public class ComboboxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
