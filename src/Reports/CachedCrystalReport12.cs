/*
 * Supplies cache settings and a fresh report through the ICachedReport contract, so a caller can
 * learn whether to cache, for how long and under which custom key, then call CreateReport. Each
 * property returns a fixed value and discards assignments, so the component keeps no state of its
 * own beyond its Site.
 */
using System;
using System.Runtime.CompilerServices;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using System.Drawing;
using System.ComponentModel;

namespace Accountancey.Reports
{
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedCrystalReport12 : Component, ICachedReport
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CachedCrystalReport12()
        {
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            // Assignments are discarded, so the getter returns true whatever a caller or designer
            // sets; the other two properties follow the same pattern.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return false;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The timeout comes from the shared constant, not from per-instance state.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual ReportDocument CreateReport()
        {
            // A new report is built on every call, so callers never share one instance through
            // this method.
            CrystalReport12 rpt = new CrystalReport12();
            // The new report is given this component's Site.
            rpt.Site = this.Site;
            return rpt;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // No customized key is supplied for any request.
            return null;
        }
    }
}
