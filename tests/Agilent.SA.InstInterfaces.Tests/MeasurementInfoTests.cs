/*
 * Checks MeasurementInfo and ViewInfo. It covers how the SCPI name splits into a name and aliases,
 * and how views are registered and looked up, with DefaultNormalViewInfo as the fallback. It also
 * covers how a hardware-support callback and an explicit switch set Enabled, and the rules a view
 * keeps for its results and selectability.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Agilent.SA.InstInterfaces.Tests
{
    public class MeasurementInfoTests
    {
        [Fact]
        public void AMeasurementDescribesItsViewsAndResults()
        {
            // ScpiName is split at '|': the first part stays as ScpiName and the rest become
            // aliases with spaces trimmed, so " SPAN " gives SPAN.
            IMeasurementInfo meas = new MeasurementInfo("Swept", "Swept SA", "LIC", () => true) { ScpiName = "SAN|SWEPt| SPAN " };
            var normal = new ViewInfo("Normal", "Normal view");
            var spectrogram = new ViewInfo("Spectrogram", "Spectrogram");
            meas.AddUserViewInfo(normal);
            meas.AddUserViewInfo(spectrogram);
            ((IViewInfo)normal).AddResult(new ResultInfo("Trace", "Trace", 1));
            // Setting the active view also makes it the preset view, as the asserts below show.
            meas.ActiveViewInfo = spectrogram;

            var info = (MeasurementInfo)meas;
            Assert.Equal("SAN", info.ScpiName);
            Assert.Equal(new[] { "SWEPt", "SPAN" }, info.ScpiAliasNames);
            Assert.Same(spectrogram, meas.PresetViewInfo);
            Assert.True(meas.Enabled);
            // ToString lists name, label, active view, licence, hardware support and view names.
            Assert.Equal("Swept: 'Swept SA', Active=Spectrogram, Lic=LIC, HW=True, views=Normal,Spectrogram", meas.ToString());
            Assert.Equal("Normal: 'Normal view', results=Trace", normal.ToString());

            // A default measurement holds only the shared DefaultNormalViewInfo, which is also its
            // active view.
            IMeasurementInfo byDefault = MeasurementInfo.CreateDefaultMeasInfo("Basic", "Basic");
            Assert.Same(MeasurementInfo.DefaultNormalViewInfo, byDefault.ActiveViewInfo);
            Assert.Same(MeasurementInfo.DefaultNormalViewInfo, byDefault.ViewInfos.Single());
        }

        [Fact]
        public void ViewLookupsFallBackToTheDefaultView()
        {
            var meas = new MeasurementInfo("Swept", "Swept");
            var normal = new ViewInfo("Normal", "Normal");
            IViewInfo found;
            // With no user views, the lookup returns false but still outputs the default view,
            // which ViewInfos also lists.
            Assert.False(meas.TryGetViewInfo("Normal", out found));
            Assert.Same(MeasurementInfo.DefaultNormalViewInfo, found);
            Assert.Same(MeasurementInfo.DefaultNormalViewInfo, meas.ViewInfos.Single());

            meas.AddUserViewInfo(normal);
            // A second view with the same name is ignored: the lookup finds the first one and the
            // count stays at one.
            meas.AddUserViewInfo(new ViewInfo("Normal", "Second"));
            Assert.True(meas.TryGetViewInfo("Normal", out found));
            Assert.Same(normal, found);
            Assert.Single(meas.ViewInfos);

            // An active view not in the list falls back to the default view, and the preset view
            // stays null.
            meas.ActiveViewInfo = new ViewInfo("Unknown", "Unknown");
            Assert.Same(MeasurementInfo.DefaultNormalViewInfo, meas.ActiveViewInfo);
            Assert.Null(meas.PresetViewInfo);

            ((IMeasurementInfo)meas).RemoveUserViewInfo(normal);
            Assert.False(meas.TryGetViewInfo("Normal", out found));
        }

        [Fact]
        public void HardwareSupportAndTheExplicitSwitchDecideEnabled()
        {
            // A callback returning false disables the measurement. One that throws counts as
            // supported, so B stays enabled, and its ToString is just the name.
            var unsupported = new MeasurementInfo("A", "A", null, () => false);
            var failing = new MeasurementInfo("B", "B", null, () => { throw new InvalidOperationException("no hw"); });
            var disabled = new MeasurementInfo("C", "C") { Enabled = false };

            Assert.False(unsupported.Enabled);
            Assert.True(failing.SupportedByHW);
            Assert.True(failing.Enabled);
            Assert.Equal("B", failing.ToString());
            Assert.False(disabled.Enabled);
        }

        [Fact]
        public void ViewsRefuseDuplicateResultsAndLetEnableFuncDecideSelectability()
        {
            // The enable func returns null to defer and false to veto. With results present it
            // defers, so the view is selectable; once the view is empty it vetoes, even after
            // IsSelectable is set to true.
            IViewInfo view = new ViewInfo("Normal", "Normal", v => v.Results.Count > 0 ? (bool?)null : false);
            var trace = new ResultInfo("Trace", "Trace", 1);
            view.AddResult(trace);
            // Adding the same object twice, and adding another result with the same name, are both
            // refused, so only Trace and Marker remain, in the order added.
            view.AddResult(trace);
            view.AddResult(new ResultInfo("Trace", "Other", 2));
            view.AddResult(new ResultInfo("Marker", "Marker", 3));
            Assert.Equal(new[] { "Trace", "Marker" }, view.Results.Select(r => r.Name));
            Assert.True(view.IsSelectable);

            view.RemoveResult("Trace");
            view.RemoveResult("Marker");
            Assert.Empty(view.Results);
            view.IsSelectable = true;
            Assert.False(view.IsSelectable);

            // A view cloned for edit gets " *" after its label, and a non-public view is never
            // selectable.
            view.IsClonedForEdit = true;
            Assert.Equal("Normal *", view.Label);
            Assert.False(new ViewInfo("Private", "Private", publicView: false).IsSelectable);
        }
    }
}
