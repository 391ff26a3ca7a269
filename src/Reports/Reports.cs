using CrystalDecisions.CrystalReports.Engine;

namespace Accountancey.Reports
{
    // The typed reports of the print previews, in their plainest form: no layouts, the viewer
    // shows their data and parameters.
    public class CrFactorReport_Fish : ReportClass
    {
    }

    public class CrFactorReport_Rasmi_A4_W : ReportClass
    {
    }

    public class CrFactorReport_Rasmi_A5_W : ReportClass
    {
    }

    public class CrFactorReport : ReportClass
    {
    }

    public class CrFactorReportw : ReportClass
    {
    }

    public class CrEkhtesasiSaleFactor : ReportClass
    {
    }

    public class CrFactorReport_New : ReportClass
    {
    }

    public class CrystalReport12 : ReportClass
    {
    }
}
