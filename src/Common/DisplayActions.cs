using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace PridaVia.Common
{
    class DisplayActions
    {
        public static void UpdateActionMessage(String actionMessage, ref Label statusLabel, ref Timer timer, Boolean repeatable = true)
        {
            // When repeatable is false, the message is skipped if it already appears anywhere in
            // the label. A null actionMessage passes to the null check below, which ignores it.
            if (repeatable || actionMessage == null || !statusLabel.Text.Contains(actionMessage))
            {
                if (actionMessage != null)
                {
                    statusLabel.ForeColor = Color.FromArgb(0, 0, 0);
                    if (statusLabel.Text == "")
                        statusLabel.Text = actionMessage;
                    else
                    {
                        // The newest message goes on top. For example, "A" then "B" shows
                        // "B\n\rA".
                        statusLabel.Text = actionMessage + "\n\r" + statusLabel.Text;
                    }

                    // The timer is restarted on every new message. Its Tick handler, set
                    // elsewhere, is what clears the text.
                    timer.Start();
                }
            }
        }

        /// <summary>
        /// One tick of a status message's fade: the text lightens by 10 a channel until it reaches
        /// the background's red, then the timer stops and the label is emptied.
        /// </summary>
        public static void FadeActionMessage(ref Label statusLabel, ref Timer timer, Color background)
        {
            int bc = statusLabel.ForeColor.R + 10;
            if (bc <= 255)
            {
                statusLabel.ForeColor = Color.FromArgb(bc, bc, bc);
            }
            if (statusLabel.ForeColor.R >= background.R)
            {
                timer.Stop();
                statusLabel.Text = "";
                statusLabel.ForeColor = background;
            }
        }
    }
}
