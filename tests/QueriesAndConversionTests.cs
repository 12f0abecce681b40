/*
 * Checks SqlQueries.getQueries for default and named instances, then ConversionUtil's unit,
 * percent and formatting helpers with worked inputs.
 */
using SQLServerMonitor;
using Xunit;

public class SqlQueriesTests
{
    [Fact]
    public void DefaultInstanceReadsTheSqlServerClassesAndItsService()
    {
        // The empty name, Default and MSSQLSERVER must all give the same default-instance queries.
        foreach (var name in new[] { "", "Default", "MSSQLSERVER" })
        {
            var q = new SqlQueries().getQueries(name);
            // Query 6 reads the buffer manager class and query 12 filters the service by name.
            Assert.Equal("Select  *    from    Win32_PerfFormattedData_MSSQLSERVER_SQLServerBufferManager", q[6]);
            Assert.EndsWith("where Name = 'MSSQLSERVER'", q[12]);
        }
    }

    [Fact]
    public void NamedInstanceReadsItsOwnClassesWithItsNameQuoted()
    {
        var sq = new SqlQueries();
        // A named instance drops the dollar sign from its WMI class names, and
        // sqlInstance_FullName keeps only the part after the prefix.
        var q = sq.getQueries("MSSQL$SQLEXPRESS");
        Assert.Equal("Select Name  from    Win32_PerfFormattedData_MSSQLSQLEXPRESS_MSSQLSQLEXPRESSDatabases", q[4]);
        Assert.EndsWith("where Name = 'MSSQL$SQLEXPRESS'", q[12]);
        Assert.Equal("SQLEXPRESS", sq.sqlInstance_FullName);
        // A bare name gets the MSSQL$ prefix, and its single quote is escaped with a backslash in
        // query 12.
        Assert.EndsWith("where Name = 'MSSQL$O\\'B'", sq.getQueries("O'B")[12]);
    }
}

public class ConversionUtilTests
{
    [Fact]
    public void UnitConversionsRoundToTwoPlaces()
    {
        // 5368709120 bytes divided by 1024 three times gives 5.
        Assert.Equal("5", ConversionUtil.ConvertBytestoGB("5368709120"));
        // 1536 / 1024 = 1.5, and 2097152 / 1024 / 1024 = 2 on the next line.
        Assert.Equal("1.5", ConversionUtil.ConvertKBtoMB("1536"));
        Assert.Equal("2", ConversionUtil.ConvertKBtoGB("2097152"));
        Assert.Equal("0.5", ConversionUtil.ConvertMBtoGB("512"));
    }

    [Fact]
    public void PercentAndRatioAreShareOfTheWhole()
    {
        // 50 free of 200 leaves 150 used, which is 75 percent; findRatio gives 45 of 50 as 90.
        Assert.Equal("75", ConversionUtil.UsagepercentCalc("200", "50"));
        Assert.Equal("90", ConversionUtil.findRatio("45", "50"));
    }

    [Fact]
    public void MakeFormattedGroupsThousands()
    {
        // Surrounding spaces are trimmed before the thousands separator is added.
        Assert.Equal("1,234", ConversionUtil.makeFormatted(" 1234 "));
        Assert.Equal("0", ConversionUtil.makeFormatted("0"));
    }

    [Fact]
    public void UnresolvableHostGivesNA()
    {
        // A name under the reserved .invalid domain never resolves, so the helper gives NA.
        Assert.Equal("NA", ConversionUtil.getIpAddress("no-such-host.invalid"));
    }
}
