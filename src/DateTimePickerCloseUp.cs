using System;
using System.Reflection;
using System.Windows.Forms;

namespace eFundSolution
{
    /// <summary>
    /// Mono's DateTimePicker never raises CloseUp: it only hides its drop-down calendar. This
    /// raises CloseUp when that calendar is hidden, as Windows does when the drop-down closes.
    /// Where the picker has no such calendar field (on .NET) nothing is attached.
    /// </summary>
    static class DateTimePickerCloseUp
    {
        public static void Attach(DateTimePicker picker)
        {
            FieldInfo calendarField = typeof(DateTimePicker).GetField("month_calendar", BindingFlags.NonPublic | BindingFlags.Instance);
            if (calendarField == null)
            {
                return;
            }
            Control calendar = (Control)calendarField.GetValue(picker);
            MethodInfo onCloseUp = typeof(DateTimePicker).GetMethod("OnCloseUp", BindingFlags.NonPublic | BindingFlags.Instance);
            calendar.VisibleChanged += delegate
            {
                if (!calendar.Visible)
                {
                    onCloseUp.Invoke(picker, new object[] { EventArgs.Empty });
                }
            };
        }//End of Attach
    }//End of Class DateTimePickerCloseUp
}//End of Namespace
