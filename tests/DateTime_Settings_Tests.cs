/*
 * Checks that DateTime_Settings reports added offsets and that a changed settings object survives
 * saving and reloading the application settings.
 */
using Xunit;

namespace Change_FolderDate.Tests
{
    public class DateTime_Settings_Tests
    {
        [Fact]
        public void Any_non_zero_offset_counts_as_added_even_when_offsets_cancel()
        {
            Assert.False(new DateTime_Settings().is_DateTime_Added());
            Assert.True(new DateTime_Settings { Add_DAY = -1 }.is_DateTime_Added());
            // One year plus minus twelve months nets to no shift, yet the result is still true.
            Assert.True(new DateTime_Settings { Add_YEAR = 1, Add_MONTH = -12 }.is_DateTime_Added());
        }

        [Fact]
        public void Changed_settings_survive_save_and_reload()
        {
            var settings = Properties.Settings.Default;
            try
            {
                settings.Write_Time_Settings = new DateTime_Settings { change_MONTH = false, Add_DAY = -3 };
                settings.Save();
                settings.Reload();

                Assert.False(settings.Write_Time_Settings.change_MONTH);
                Assert.Equal(-3, settings.Write_Time_Settings.Add_DAY);
                // Only Write_Time_Settings was assigned, so Creation_Time_Settings keeps its
                // default, where change_MONTH is true.
                Assert.True(settings.Creation_Time_Settings.change_MONTH);
            }
            finally
            {
                // Runs even when an assertion fails, so later runs start from default settings.
                settings.Reset();
            }
        }
    }
}
