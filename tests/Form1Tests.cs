/*
 * Tests that show a new Form1 and reach its private combo boxes, buttons and cityToCode method by
 * reflection, because none of them are public. Each test gets a fresh form from the constructor,
 * and Dispose frees it, so no selection carries over between tests. Selecting a province refills
 * the city box and selects one of its cities. The query buttons only need to run without throwing.
 * A full sweep then checks that every listed city maps to its own non-empty code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace QQWeather.Tests
{
    /// <summary>
    /// Drives the real window as Program starts it: Show runs Load, then the tests select in the
    /// boxes and click the buttons. Mono's WebBrowser has no engine here, so a query is checked up
    /// to the code it puts into the URL, not by the page.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// If a member is renamed, GetField or GetMethod returns null and the lookup throws, so
        /// every test fails in the constructor.
        /// </summary>
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly Form1 form = new Form1();
        private readonly ToolStripComboBox tscboxPro;
        private readonly ToolStripComboBox tscboxCity;

        public Form1Tests()
        {
            form.Show();
            tscboxPro = Control<ToolStripComboBox>("tscboxPro");
            tscboxCity = Control<ToolStripComboBox>("tscboxCity");
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Control<T>(string name)
        {
            // The field is cast to T, so asking for the wrong control type throws
            // InvalidCastException.
            return (T)typeof(Form1).GetField(name, Private).GetValue(form);
        }

        private string CityToCode(string cityName)
        {
            // An exception inside cityToCode arrives wrapped in a TargetInvocationException.
            return (string)typeof(Form1).GetMethod("cityToCode", Private).Invoke(form, new object[] { cityName });
        }

        private static string[] Items(ToolStripComboBox box)
        {
            // Cast<string> throws if any item is not a string.
            return box.Items.Cast<string>().ToArray();
        }

        [Fact]
        public void StartFillsProvincesAndSelectsBeijing()
        {
            Assert.Equal(34, tscboxPro.Items.Count);
            Assert.Equal("北京市", tscboxPro.Text);
            Assert.Equal(new[] { "北京市" }, Items(tscboxCity));
            Assert.Equal("北京市", tscboxCity.Text);
        }

        [Fact]
        public void ChoosingAProvinceReplacesTheCityList()
        {
            tscboxPro.SelectedItem = "云南省";
            Assert.Equal(17, tscboxCity.Items.Count);
            Assert.Equal("昭通市", tscboxCity.Text);

            tscboxPro.SelectedItem = "上海市";
            Assert.Equal(new[] { "上海市" }, Items(tscboxCity));
        }

        [Fact]
        public void WeatherQueryRunsWithTheChosenCitysCode()
        {
            tscboxPro.SelectedItem = "上海市";
            Control<ToolStripButton>("tsbtnWeather").PerformClick();
            // The city box keeps its entry after the click, so its code is checked here instead of
            // through the browser page.
            Assert.Equal("252", CityToCode(tscboxCity.Text));
            Assert.Equal("", CityToCode(""));
        }

        [Fact]
        public void IndexQueryRunsForTheChosenCity()
        {
            tscboxPro.SelectedItem = "湖南省";
            // Nothing is asserted, so this passes whenever the click does not throw.
            Control<ToolStripButton>("tsbtnNum").PerformClick();
        }

        [Fact]
        public void ExitClosesTheForm()
        {
            Control<ToolStripButton>("tsbtnExit").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void EveryListedCityHasItsOwnCodeAndAppearsOnce()
        {
            var seen = new HashSet<string>();
            var codes = new HashSet<string>();
            // Setting SelectedIndex fires the same refill as a user's choice, so each pass reads
            // the cities of province k.
            for (int k = 0; k < tscboxPro.Items.Count; k++)
            {
                tscboxPro.SelectedIndex = k;
                foreach (string city in Items(tscboxCity))
                {
                    string code = CityToCode(city);
                    Assert.NotEqual("", code);
                    // HashSet.Add returns false on a repeat, so the messages name the city that
                    // breaks the rule.
                    Assert.True(codes.Add(code), city + " shares its code with another city");
                    Assert.True(seen.Add(city), city + " is listed twice");
                }
            }
        }
    }
}
