/*
 * Base for hyperlink inlines: a subclass creates _hyperlink and then calls setHyperlinkCommons,
 * which sets the target address and wires the hover and click handlers. Hovering switches the
 * mouse override cursor to a hand and restores the previous override on leave. A click or
 * left-button press passes the address to a BackgroundWorker, which launches it with Process.Start
 * off the UI thread.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.ComponentModel;
using System.Diagnostics;

namespace SeriesDescription.HyperlinksParser
{
    public abstract class HyperlinkElement : IParagraphElement
    {
        protected Hyperlink _hyperlink;
        private BackgroundWorker background = new BackgroundWorker();
        private Cursor _oldCursor;

        public virtual Inline InlineElement { get{ return _hyperlink; } }

        protected void setHyperlinkCommons(string text)
        {
            var schemeEnd = text.IndexOf("://");
            if (schemeEnd < 0 || !Uri.CheckSchemeName(text.Substring(0, schemeEnd)))
                text = "http://" + text;
            // Throws on a malformed address; TextHyperlinkElement catches this around the whole
            // setup.
            _hyperlink.NavigateUri = new Uri(text);

            _hyperlink.IsEnabled = true;
            _hyperlink.MouseEnter += new MouseEventHandler(Hyperlink_MouseEnter);
            _hyperlink.MouseLeave += new MouseEventHandler(Hyperlink_MouseLeave);
            // Replaces any decoration a subclass set on the hyperlink itself, so any underline
            // that shows comes from the inner run.
            _hyperlink.TextDecorations = new TextDecorationCollection();
            _hyperlink.Click += new RoutedEventHandler(hyperlink_Click);
            _hyperlink.MouseLeftButtonDown += new MouseButtonEventHandler(mouseLeftButtonDownClicked);
            // The worker is per element, so each link launches on its own worker.
            background.DoWork += new DoWorkEventHandler(background_DoWork);
        }
        private void mouseLeftButtonDownClicked(object sender, MouseButtonEventArgs e)
        {
            goToLink(sender as Hyperlink);
        }
        private void background_DoWork(object sender, DoWorkEventArgs e)
        {
            Process.Start(e.Argument.ToString());
        }
        private void goToLink(Hyperlink link)
        {
            try
            {
                // RunWorkerAsync throws if the worker is still busy with an earlier launch; that
                // exception is swallowed here.
                if (link != null)
                    background.RunWorkerAsync(link.NavigateUri.ToString());
            }
            catch (Exception)
            {
            }
        }
        private void hyperlink_Click(object sender, RoutedEventArgs e)
        {
            goToLink(sender as Hyperlink);
        }

        private void Hyperlink_MouseEnter(object sender, MouseEventArgs e)
        {
            // Saves the current override so MouseLeave can restore it instead of resetting to
            // none.
            _oldCursor = Mouse.PrimaryDevice.OverrideCursor;
            Mouse.PrimaryDevice.OverrideCursor = Cursors.Hand;
        }

        private void Hyperlink_MouseLeave(object sender, MouseEventArgs e)
        {
            Mouse.PrimaryDevice.OverrideCursor = _oldCursor;
        }


    }
}
