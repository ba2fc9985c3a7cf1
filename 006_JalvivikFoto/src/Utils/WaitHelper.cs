/*
 * Marks a form busy during background work. BeginWait shows the wait cursor, disables every
 * registered control and raises WaitStartEvent. EndWait restores the default cursor, shows any
 * error, puts back each control's recorded Enabled state and raises WaitEndEvent. The
 * RunWorkerCompletedEventArgs overload fits a BackgroundWorker completion handler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;

namespace Jalvivik.Foto.Utils
{
    class WaitHelper
    {
        private Form _parent;
        private List<ControlItem> _controls;

        public event WaitStartEventHandler WaitStartEvent;
        public event WaitEndEventHandler WaitEndEvent;

        public WaitHelper()
        {
            _controls = new List<ControlItem>();
        }

        public WaitHelper(Form parent)
            : this()
        {
            _parent = parent;
        }

        /// <summary>
        /// Shows the message of the exception and of each inner exception, one per line. The box is
        /// owned by the parent form and uses its caption, or uses the product name when there is no
        /// parent.
        /// </summary>
        private void ShowException(Exception ex)
        {
            StringBuilder builder = new StringBuilder();
            while (ex != null)
            {
                builder.AppendLine(ex.Message);
                ex = ex.InnerException;
            }
            if (_parent != null)
            {
                MessageBox.Show(_parent, builder.ToString(), _parent.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(builder.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Add(Control control)
        {
            ControlItem item = new ControlItem() { Control = control, Enabled = control.Enabled, };
            _controls.Add(item);
        }

        public void BeginWait()
        {
            if (_parent != null)
            {
                _parent.Cursor = Cursors.WaitCursor;
            }
            foreach (ControlItem item in _controls)
            {
                // Because the state is recorded here, controls already disabled before BeginWait
                // stay disabled after EndWait. A second BeginWait before EndWait would record
                // every control as disabled.
                item.Enabled = item.Control.Enabled;
                item.Control.Enabled = false;
            }
            if (WaitStartEvent != null)
            {
                WaitStartEvent(this, _parent);
            }
        }

        private void EndWait(Exception e)
        {
            if (_parent != null)
            {
                _parent.Cursor = Cursors.Default;
            }
            if (e != null)
            {
                // The error box is modal, so the controls stay disabled until it is closed.
                ShowException(e);
            }
            foreach (ControlItem item in _controls)
            {
                item.Control.Enabled = item.Enabled;
            }
            if (WaitEndEvent != null)
            {
                WaitEndEvent(this, _parent);
            }
        }

        public bool EndWait(RunWorkerCompletedEventArgs e)
        {
            EndWait(e.Error);
            return e.Error == null;
        }

        private class ControlItem
        {
            public Control Control;
            public bool Enabled;
        }
    }
}
