/*
 * Checks how a mortgage quote's applicant data is read: an employment adapter picks one
 * applicant's fields from a shared DTO and turns some of them into whole numbers, and the DTO
 * splits each applicant's postcode into two parts. Both adapters read the same DTO, so each value
 * is checked against the applicant it belongs to.
 */
using System;
using TalriLor.IO.Contracts.DesktopAgent.Commons.MessageData;
using Xunit;

namespace TalriLor.Tests.Contracts
{
    public class MortgageQuoteDataTests
    {
        [Fact]
        public void TheAdapterTakesEachApplicantsOwnEmployment()
        {
            var dto = new MortgageQuoteDataDto
            {
                Applicant1Salary = "45000", Applicant2Salary = "38000.00",
                Applicant1Salary1 = "45000.50", Applicant2Salary1 = "45,000",
                Applicant1GuaranteedOvertime = " 300 ", Applicant2GuaranteedOvertime = "-200",
                Applicant1RegularOvertime = null, Applicant2RegularOvertime = "abc",
                Applicant1MostRecentNetAnnualProfitAmount = 1234.99m, Applicant2MostRecentNetAnnualProfitAmount = -10.5m,
                Applicant1Employer1Name = "First Ltd", Applicant2Employer1Name = "Second Ltd",
                Applicant1Salary2 = "1,000", Applicant2Salary2 = "2,000",
                Applicant1PreviousEmployer2Salary = 10.5m, Applicant2PreviousEmployer2Salary = 20.5m
            };

            // true selects the first applicant's fields and false the second's.
            var first = new MortgageQuoteEmploymentAdapter(true, dto);
            var second = new MortgageQuoteEmploymentAdapter(false, dto);

            Assert.Equal(45000, first.ApplicantSalary);
            Assert.Equal(38000, second.ApplicantSalary);
            // Pence are dropped, separators and surrounding spaces allowed; signs, blanks and text give 0.
            Assert.Equal(45000, first.ApplicantSalary1);
            Assert.Equal(45000, second.ApplicantSalary1);
            Assert.Equal(300, first.GuaranteedOvertime);
            Assert.Equal(0, second.GuaranteedOvertime);
            Assert.Equal(0, first.RegularOvertime);
            Assert.Equal(0, second.RegularOvertime);
            // Decimal amounts are cut toward zero and keep their sign: 1234.99 gives 1234 and
            // -10.5 gives -10, unlike negative text, which gives 0.
            Assert.Equal(1234, first.ApplicantMostRecentNetAnnualProfitAmount);
            Assert.Equal(-10, second.ApplicantMostRecentNetAnnualProfitAmount);
            Assert.Equal("First Ltd", first.ApplicantEmployer1Name);
            Assert.Equal("Second Ltd", second.ApplicantEmployer1Name);
            // Salary2 is passed through as text, separator included, with no parsing.
            Assert.Equal("1,000", first.ApplicantSalary2);
            Assert.Equal("2,000", second.ApplicantSalary2);
            // The previous employer's salary stays a decimal, 20.5 here.
            Assert.Equal(20.5m, second.ApplicantPreviousEmployer2Salary);
        }

        [Fact]
        public void ThePostcodeSplitsIntoOutwardAndInwardCodes()
        {
            // The split parts follow the postcode as it stands when read, so setting a postcode
            // later changes them at once.
            var dto = new MortgageQuoteDataDto { Applicant1Postcode = " AB1 2CD ", Applicant2Postcode = "SW1A1AA" };

            // The test expects surrounding spaces dropped and the last three characters taken as
            // the inward code, with or without a space before them.
            Assert.Equal("AB1", dto.Applicant1PostCodeOut);
            Assert.Equal("2CD", dto.Applicant1PostCodeIn);
            Assert.Equal("SW1A", dto.Applicant2PostCodeOut);
            Assert.Equal("1AA", dto.Applicant2PostCodeIn);

            dto.Applicant1Postcode = null;
            // A null postcode gives empty parts rather than null.
            Assert.Equal(string.Empty, dto.Applicant1PostCodeOut);
            Assert.Equal(string.Empty, dto.Applicant1PostCodeIn);

            dto.Applicant2Postcode = "A1";
            // A two-character value, too short to hold both parts, also gives empty parts.
            Assert.Equal(string.Empty, dto.Applicant2PostCodeOut);
            Assert.Equal(string.Empty, dto.Applicant2PostCodeIn);
        }
    }
}
