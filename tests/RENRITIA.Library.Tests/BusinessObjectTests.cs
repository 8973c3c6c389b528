/*
 * Tests Programs, EntityProgram and VisitsForEntity on the shared test database. Each test hands
 * FillDataTable a connectionless SqlCommand, whose text and parameters the stub replays against
 * SQLite. It then sets CurrentRowIndex and checks that the typed properties read and write only
 * the current row. SQLite accepts the bracketed identifiers, so the same text serves both.
 */
using System;
using Microsoft.Data.SqlClient;
using Xunit;

namespace RENRITIA.Library.Tests
{
    /// <summary>
    /// Programs, EntityProgram and VisitsForEntity filled as a form fills them: a command handed to
    /// FillDataTable, then moved through and edited by their typed properties.
    /// </summary>
    public class BusinessObjectTests
    {
        public BusinessObjectTests()
        {
            // xUnit creates a new instance for each test, so this runs before every test, but only
            // the first call builds the database.
            CrmDatabase.Use();
        }

        [Fact]
        public void ProgramsLoadsEveryProgramAndMovesBetweenThem()
        {
            Programs programs = new Programs();
            programs.FillDataTable(new SqlCommand("SELECT [ProgramName] FROM [Programs] ORDER BY [ProgramName]"));

            Assert.Equal(3, programs.CurrentDataTable.Rows.Count);
            // The fill leaves row 0 current. The programs were seeded as Weight Loss, Cardiac
            // Rehab, Diabetes Care, and ORDER BY puts Cardiac Rehab at index 0 and Weight Loss at
            // index 2.
            Assert.Equal("Cardiac Rehab", programs.ProgramName);
            programs.CurrentRowIndex = 2;
            Assert.Equal("Weight Loss", programs.ProgramName);
        }

        [Fact]
        public void EntityProgramLoadsAPatientsEnrolmentsAndEditsTheCurrentOne()
        {
            EntityProgram enrolments = new EntityProgram();
            SqlCommand cmd = new SqlCommand("SELECT [MRN],[EnrolledProgram] FROM [EntityProgram] WHERE [MRN] = @MRN ORDER BY [EnrolledProgram]");
            // The parameter is copied by name into the SQLite command, so only the two M1
            // enrolments load and the M2 row stays out.
            cmd.Parameters.AddWithValue("@MRN", "M1");
            enrolments.FillDataTable(cmd);

            Assert.Equal(2, enrolments.CurrentDataTable.Rows.Count);
            enrolments.CurrentRowIndex = 1;
            Assert.Equal("Diabetes Care", enrolments.EnrolledProgram);
            // The setter changes only the current row, index 1, which the next two assertions
            // check against row 0.
            enrolments.EnrolledProgram = "Weight Loss";
            Assert.Equal("Weight Loss", enrolments.CurrentDataTable.Rows[1]["EnrolledProgram"]);
            Assert.Equal("Cardiac Rehab", enrolments.CurrentDataTable.Rows[0]["EnrolledProgram"]);
        }

        [Fact]
        public void VisitsForEntityLoadsAPatientsVisitsWithTheirAdmitDates()
        {
            VisitsForEntity visits = new VisitsForEntity();
            SqlCommand cmd = new SqlCommand("SELECT [VisitID],[MRN],[PatientClass],[AdmissionType],[AdmitDate],[Service],[Clinic],[PatientType],[FinancialClass],[CurrLocation] FROM [Visits] WHERE [MRN] = @MRN ORDER BY [AdmitDate]");
            cmd.Parameters.AddWithValue("@MRN", "M1");
            visits.FillDataTable(cmd);

            Assert.Equal(2, visits.CurrentDataTable.Rows.Count);
            // The seed stores AdmitDate as ISO-style text, which also sorts chronologically for
            // the ORDER BY. This assertion relies on FillDataTable converting each value to the
            // column's type.
            Assert.Equal(new DateTime(2026, 3, 4, 8, 30, 0), visits.AdmitDate);
            visits.CurrentRowIndex = 1;
            Assert.Equal("V2", visits.VisitID);
            Assert.Equal(new DateTime(2026, 5, 6, 14, 0, 0), visits.AdmitDate);
            visits.CurrLocation = "4W-20";
            Assert.Equal("4W-20", visits.CurrentDataTable.Rows[1]["CurrLocation"]);
        }
    }
}
