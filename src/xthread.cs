/*
 * Runs an action on a control's UI thread; when called from another thread, it re-invokes itself
 * through Control.Invoke, which blocks until the action finishes.
 */
using System;
using System.Windows.Forms;

namespace PureFocus850
{
    // do threaded gui updates on a control
    public static class xthread
    {
        public static void InvokeControlAction<t>(t cont, Action<t> action)
            where t : Control
        {
            if (cont.InvokeRequired)
                cont.Invoke(new Action<t, Action<t>>(InvokeControlAction), new object[] { cont, action });
            else
                action(cont);
        }
    }
}
