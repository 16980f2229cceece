using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms are driven from one thread at a time, as a program drives them.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EVMELIO.Tests
{
    /// <summary>
    /// Reaches the designer fields of the forms and clicks their buttons as a user would,
    /// without showing the forms.
    /// </summary>
    internal static class FormAccess
    {
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new ArgumentException("No field " + name);
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}
