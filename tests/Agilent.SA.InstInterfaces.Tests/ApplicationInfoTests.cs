/*
 * Checks ApplicationInfo and AppDisabledInfo with xUnit facts. xUnit makes a new instance for each
 * fact, so the constructor and Dispose wrap every test. The provider is cleared, given one fake
 * IApplicationFinder whose ApplicationEnabledForUiType answer is true only for names in
 * _appsWithUi, and cleared again afterwards. The first fact turns UI availability on by adding a
 * name to that set and raising the fake license's Changed event. The others check list parsing,
 * SCPI name matching and how disabled reasons stack and clear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Keysight.Ccl.Api;
using Xunit;

namespace Agilent.SA.InstInterfaces.Tests
{
    public class ApplicationInfoTests : IDisposable
    {
        private readonly Fake<IApplicationFinder> _finder = new Fake<IApplicationFinder>();
        private readonly HashSet<string> _appsWithUi = new HashSet<string>();

        public ApplicationInfoTests()
        {
            InstrumentServiceProvider.Clear();
            // args[0] is cast to string and taken as the application name. The set starts empty,
            // so every application begins with no UI.
            _finder.Answers["ApplicationEnabledForUiType"] = args => _appsWithUi.Contains((string)args[0]);
            InstrumentServiceProvider.AddService<IApplicationFinder>(_finder.Service);
        }

        public void Dispose()
        {
            InstrumentServiceProvider.Clear();
        }

        [Fact]
        public void ACatalogEntryFollowsItsLogicalLicenseAndHandsAvailabilityToItsMeasurements()
        {
            var app = new ApplicationInfo { Name = "SA", ApplicationID = 1, ScpiName = "SA", ScpiLongName = "SANalyzer", AssemblyName = "C:\\Apps\\SA.dll" };
            var swept = new MeasurementInfo("Swept", "Swept SA");
            app.AddMeasurementInfo(new List<IMeasurementInfo> { swept });
            var license = new Fake<IAppInfoLogicalLicense>();

            app.SubscribeToLogicalLicense(license.Service);
            Assert.False(app.AvailableInCurrentUI);
            Assert.False(swept.AvailableInCurrentUI);
            // ToString joins the ID and name, then a suffix for the state: "; No UI" here, nothing
            // once the application is available, and "; disabled" after SetDisabled.
            Assert.Equal("#1: SA; No UI", app.ToString());

            _appsWithUi.Add("SA");
            // Adding the name alone is not asserted to change anything. Only after the Changed
            // event is the new availability checked, and then it shows on the measurement too.
            license.Raise("Changed", license.Service, EventArgs.Empty);
            Assert.True(swept.AvailableInCurrentUI);
            Assert.Equal("#1: SA", app.ToString());

            Assert.Same(swept, app.GetMeasurementInfo("Swept"));
            Assert.Null(app.GetMeasurementInfo("Other"));
            // Path is the folder of AssemblyName, so "C:\Apps\SA.dll" gives "C:\Apps".
            Assert.Equal("C:\\Apps", app.Path);
            Assert.True(app.HasScpiName("sanalyzer"));

            app.SetDisabled(AppDisabledReasonEnum.RequiredHwMissing, ScpiStatusNumber.ExecutionError, "no board");
            Assert.False(app.Enabled);
            Assert.Equal("no board", app.DisabledInfo.Message);
            Assert.Equal("#1: SA; disabled", app.ToString());
        }

        [Fact]
        public void ListsAreParsedFromTheirSeparators()
        {
            var app = new ApplicationInfo();
            // Physical licenses keep empty entries, so "A;;B" gives three. Dependent apps drop
            // empty entries, and capabilities are split on commas with blanks trimmed and dropped.
            app.SetPhysicalLicenses("A;;B");
            app.SetLogicalLicenses(null);
            app.SetPhysicalLicenseFactories("F1;F2");
            app.SetDependentApps(";X;;Y;");
            app.SetRequiredHwCapabilities("Cap1, Cap2,,Cap3 ");

            Assert.Equal(new[] { "A", "", "B" }, app.PhysicalLicenses.Cast<string>());
            Assert.Empty(app.LogicalLicenses);
            Assert.Equal(new[] { "F1", "F2" }, app.PhysicalLicenseFactories.Cast<string>());
            Assert.Equal(new[] { "X", "Y" }, app.DependentApps.Cast<string>());
            Assert.Equal(new[] { "Cap1", "Cap2", "Cap3" }, app.RequiredHwCapabilities.Cast<string>());

            // Input holding no names leaves the dependent apps as they were, yet a blank
            // capability string empties that list.
            app.SetDependentApps(";");
            app.SetRequiredHwCapabilities(" ");
            Assert.Equal(new[] { "X", "Y" }, app.DependentApps.Cast<string>());
            Assert.Empty(app.RequiredHwCapabilities);
        }

        [Fact]
        public void ScpiNamesMatchShortOrLongIgnoringCaseAndNeverBlank()
        {
            var app = new ApplicationInfo { ScpiName = "SA", ScpiLongName = "SANalyzer" };
            Assert.True(app.HasScpiName("sa"));
            Assert.True(app.HasScpiName("SANALYZER"));
            // Only whole names match, so the prefix "SAN" fails. Blank text never matches, and
            // neither does an entry with no SCPI names.
            Assert.False(app.HasScpiName("SAN"));
            Assert.False(app.HasScpiName(" "));
            Assert.False(new ApplicationInfo().HasScpiName("SA"));
            Assert.Equal(string.Empty, new ApplicationInfo { AssemblyName = "SA.dll" }.Path);
        }

        [Fact]
        public void DisabledReasonsKeepTheirNumberAndMessageUntilCleared()
        {
            var info = new AppDisabledInfo();
            Assert.False(info.IsDisabled);
            Assert.Equal((ScpiStatusNumber)0, info.ScpiNumber);
            Assert.Equal(string.Empty, info.Message);

            info.SetReason(AppDisabledReasonEnum.RequiredHwMissing, ScpiStatusNumber.ExecutionError, "missing");
            // Setting NotDisabled changes neither the disabled state nor the kept number and
            // message.
            info.SetReason(AppDisabledReasonEnum.NotDisabled, 0, "ignored");
            Assert.True(info.IsDisabled);
            Assert.Equal(AppDisabledReasonEnum.RequiredHwMissing, info.Reason);
            Assert.Equal(ScpiStatusNumber.ExecutionError, info.ScpiNumber);
            Assert.Equal("missing", info.Message);

            info.SetReason(AppDisabledReasonEnum.RequiredHwMissing, 0, "revoked");
            Assert.Equal("revoked", info.Message);
            var other = (AppDisabledReasonEnum)2;
            // A second reason is recorded without taking over: Reason and Message still report the
            // first one until it is cleared. ClearReason then returns the reason that is left.
            info.SetReason(other, ScpiStatusNumber.ExecutionError, "second");
            Assert.Equal(AppDisabledReasonEnum.RequiredHwMissing, info.Reason);
            Assert.Equal("revoked", info.Message);
            Assert.Equal(other, info.ClearReason(AppDisabledReasonEnum.RequiredHwMissing));
            Assert.Equal("second", info.Message);
            Assert.Equal(AppDisabledReasonEnum.NotDisabled, info.ClearReason(other));
            Assert.False(info.IsDisabled);

            info.SetReason(AppDisabledReasonEnum.RequiredHwMissing, ScpiStatusNumber.ExecutionError, "again");
            // Clear drops every reason and the message in one call.
            info.Clear();
            Assert.False(info.IsReasonSet(AppDisabledReasonEnum.RequiredHwMissing));
            Assert.Equal(string.Empty, info.Message);
        }
    }
}
