/*
 * Verifies that RichEditControl.SetAdvancedTypography delivers exactly one message to a box's
 * handle, caught by a RichTextBox subclass that records it in WndProc.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaZo.RichText;
using Xunit;

public class RichTextTests
{
    class RecordingRichTextBox : RichTextBox
    {
        public readonly List<Message> Typography = new List<Message>();
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0400 + 202)
                Typography.Add(m);
            // The message is still forwarded, so recording leaves the control's behaviour
            // unchanged.
            base.WndProc(ref m);
        }
    }

    [Fact]
    public void AdvancedTypographyReachesTheWindow()
    {
        using (var box = new RecordingRichTextBox())
        {
            // Reading Handle creates the window, so the recording WndProc is in place before the
            // call.
            RichEditControl.SetAdvancedTypography(box.Handle);
            var m = Assert.Single(box.Typography);
            Assert.Equal(box.Handle, m.HWnd);
            Assert.Equal((IntPtr)1, m.WParam);
            Assert.Equal((IntPtr)1, m.LParam);
        }
    }
}
