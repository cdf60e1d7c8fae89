/*
 * Exercises the Main form through its private controls: each test creates and shows a new form,
 * fills the volume and capacity text boxes, clicks a button and checks the resulting text. The
 * controls are reached by reflection on private field names, so renaming those fields breaks these
 * tests. A timer started before each click closes any other open form it finds and records its
 * caption for the warning test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
namespace Converter.Tests
{
    public class MainTests : IDisposable
    {
        private readonly Main form = new Main();
        /// <summary>
        /// Holds the caption of the last form the timer closed; stays null when none was found.
        /// </summary>
        private string caption;
        public MainTests()
        {
            this.form.Show();
        }
        public void Dispose()
        {
            this.form.Dispose();
        }
        private Control Field(string name)
        {
            // GetField returns null for an unknown name, so a misspelt field name ends in a
            // NullReferenceException here.
            return (Control)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.form);
        }
        // Fills both fields and presses the button; a message box that comes up is noted and closed.
        private void Press(string button, string volume, string capacity)
        {
            this.Field("tbVol").Text = volume;
            this.Field("tbCap").Text = capacity;
            // Started before the click so it is already ticking if the click opens another window;
            // leaving the using block disposes it.
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += (sender, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != this.form);
                    if (box != null)
                    {
                        this.caption = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                ((Button)this.Field(button)).PerformClick();
            }
        }
        [Fact]
        public void ConvertsVolumeToCapacity()
        {
            this.Press("btnCon", "2000", "");
            Assert.Equal("300", this.Field("tbCap").Text);
        }
        [Fact]
        public void ConvertsCapacityBackToVolume()
        {
            // Expects 150 to come back as 1000, the inverse of the 2000-to-300 ratio above.
            this.Press("btnCon", "0", "150");
            Assert.Equal("1000", this.Field("tbVol").Text);
        }
        [Fact]
        public void ResetEmptiesBothFields()
        {
            this.Press("btnReset", "2000", "300");
            Assert.Equal("", this.Field("tbVol").Text + this.Field("tbCap").Text);
        }
        [Fact]
        public void VolumeWinsWhenBothAreFilled()
        {
            // With both fields filled, the volume of 1000 gives 150 and the 999 is replaced.
            this.Press("btnCon", "1000", "999");
            Assert.Equal("150", this.Field("tbCap").Text);
        }
        [Theory]
        [InlineData("abc", "")]
        [InlineData("", "")]
        public void BadInputShowsWarningAndChangesNoField(string volume, string capacity)
        {
            this.Press("btnCon", volume, capacity);
            // Passes only if the timer found and closed a window with this caption.
            Assert.Equal("Something went to wrong", this.caption);
            Assert.Equal(volume, this.Field("tbVol").Text);
            Assert.Equal(capacity, this.Field("tbCap").Text);
        }
    }
}
