/*
 * Copies the employment details of one applicant out of a whole-mortgage DTO into properties with
 * no applicant number, so one set of names serves either applicant. The constructor uses the same
 * flag to choose the Applicant1 or Applicant2 field for every property. It turns the current
 * salary, first-job salary and both overtime figures from text into whole numbers through
 * ConvertToInt, and casts the net profit to int. Values are copied once at construction, so later
 * changes to the DTO do not show here, and every property stays settable afterwards.
 */
using System.Globalization;

namespace TalriLor.IO.Contracts.DesktopAgent.Commons.MessageData
{
    public class MortgageQuoteEmploymentAdapter
    {
        /// <summary>
        /// Adapter constructor
        /// </summary>
        /// <param name="isFirstApplicant">use values for the first or second applicant</param>
        /// <param name="dto">dto representing the entire mortgage data</param>
        public MortgageQuoteEmploymentAdapter(bool isFirstApplicant, MortgageQuoteDataDto dto)
        {
            // A null dto throws NullReferenceException here, at the first field read. Blank or
            // unreadable salary text becomes 0 rather than failing, e.g. "n/a" gives 0.
            ApplicantSalary = isFirstApplicant ? ConvertToInt(dto.Applicant1Salary) : ConvertToInt(dto.Applicant2Salary);
            // This field takes an explicit int cast, not ConvertToInt, so the DTO value here is
            // numeric rather than text; the cast cuts off any fractional part it has.
            ApplicantMostRecentNetAnnualProfitAmount = isFirstApplicant ? (int)dto.Applicant1MostRecentNetAnnualProfitAmount : (int)dto.Applicant2MostRecentNetAnnualProfitAmount;
            ApplicantEmployer1Name = isFirstApplicant ? dto.Applicant1Employer1Name : dto.Applicant2Employer1Name;
            ApplicantEmployer1AddressLine1 =
                isFirstApplicant ? dto.Applicant1Employer1AddressLine1 : dto.Applicant2Employer1AddressLine1;
            ApplicantEmployer1AddressLine2 =
                isFirstApplicant ? dto.Applicant1Employer1AddressLine2 : dto.Applicant2Employer1AddressLine2;
            ApplicantEmployer1AddressLine3 =
                isFirstApplicant ? dto.Applicant1Employer1AddressLine3 : dto.Applicant2Employer1AddressLine3;
            ApplicantEmployer1AddressLine4 =
                isFirstApplicant ? dto.Applicant1Employer1AddressLine4 : dto.Applicant2Employer1AddressLine4;
            ApplicantEmployer1Postcode = isFirstApplicant ? dto.Applicant1Employer1Postcode : dto.Applicant2Employer1Postcode;
            ApplicantEmployer1County = isFirstApplicant ? dto.Applicant1Employer1County : dto.Applicant2Employer1County;
            ApplicantEmployer1Country = isFirstApplicant ? dto.Applicant1Employer1Country : dto.Applicant2Employer1Country;
            ApplicantEmployer1Town = isFirstApplicant ? dto.Applicant1Employer1Town : dto.Applicant2Employer1Town;
            ApplicantOccupation1 = isFirstApplicant ? dto.Applicant1Occupation1 : dto.Applicant2Occupation1;
            // Salary of the first listed employment, parsed like the current salary, so
            // "32,500.75" becomes 32500.
            ApplicantSalary1 = isFirstApplicant ? ConvertToInt(dto.Applicant1Salary1) : ConvertToInt(dto.Applicant2Salary1);
            // Overtime figures belong to the chosen applicant even though their names carry no
            // Applicant prefix; both pass through ConvertToInt, so a blank value reads as 0.
            GuaranteedOvertime = isFirstApplicant
                ? ConvertToInt(dto.Applicant1GuaranteedOvertime)
                : ConvertToInt(dto.Applicant2GuaranteedOvertime);
            RegularOvertime = isFirstApplicant
                ? ConvertToInt(dto.Applicant1RegularOvertime)
                : ConvertToInt(dto.Applicant2RegularOvertime);
            ApplicantStartDate1 = isFirstApplicant ? dto.Applicant1StartDate1 : dto.Applicant2StartDate1;
            ApplicantEmploymentStatus1 = isFirstApplicant ? dto.Applicant1EmploymentStatus1 : dto.Applicant2EmploymentStatus1;
            ApplicantEmployer2Name = isFirstApplicant ? dto.Applicant1Employer2Name : dto.Applicant2Employer2Name;
            ApplicantEmployer2AddressLine1 =
                isFirstApplicant ? dto.Applicant1Employer2AddressLine1 : dto.Applicant2Employer2AddressLine1;
            ApplicantEmployer2AddressLine2 =
                isFirstApplicant ? dto.Applicant1Employer2AddressLine2 : dto.Applicant2Employer2AddressLine2;
            ApplicantEmployer2AddressLine3 =
                isFirstApplicant ? dto.Applicant1Employer2AddressLine3 : dto.Applicant2Employer2AddressLine3;
            ApplicantEmployer2AddressLine4 =
                isFirstApplicant ? dto.Applicant1Employer2AddressLine4 : dto.Applicant2Employer2AddressLine4;
            ApplicantEmployer2Postcode = isFirstApplicant ? dto.Applicant1Employer2Postcode : dto.Applicant2Employer2Postcode;
            ApplicantEmployer2County = isFirstApplicant ? dto.Applicant1Employer2County : dto.Applicant2Employer2County;
            ApplicantEmployer2Country = isFirstApplicant ? dto.Applicant1Employer2Country : dto.Applicant2Employer2Country;
            ApplicantEmployer2Town = isFirstApplicant ? dto.Applicant1Employer2Town : dto.Applicant2Employer2Town;
            ApplicantOccupation2 = isFirstApplicant ? dto.Applicant1Occupation2 : dto.Applicant2Occupation2;
            // Unlike ApplicantSalary1, the second employment's salary keeps the DTO text as it is,
            // with no conversion to a number.
            ApplicantSalary2 = isFirstApplicant ? dto.Applicant1Salary2 : dto.Applicant2Salary2;
            ApplicantStartDate2 = isFirstApplicant ? dto.Applicant1StartDate2 : dto.Applicant2StartDate2;
            ApplicantEmploymentStatus2 = isFirstApplicant ? dto.Applicant1EmploymentStatus2 : dto.Applicant2EmploymentStatus2;
            // Total monthly income is likewise copied as text, unconverted.
            ApplicantTotalMonthlyIncome = isFirstApplicant ? dto.Applicant1TotalMonthlyIncome : dto.Applicant2TotalMonthlyIncome;
            // Previous-employer dates stay as strings, and their salaries go into decimal
            // properties, so they are not cut to whole numbers.
            ApplicantPreviousEmployer1Name = isFirstApplicant ? dto.Applicant1PreviousEmployer1Name : dto.Applicant2PreviousEmployer1Name;
            ApplicantPreviousEmployer1StartDate = isFirstApplicant ? dto.Applicant1PreviousEmployer1StartDate : dto.Applicant2PreviousEmployer1StartDate;
            ApplicantPreviousEmployer1EndDate = isFirstApplicant ? dto.Applicant1PreviousEmployer1EndDate : dto.Applicant2PreviousEmployer1EndDate;
            ApplicantPreviousEmployer1Salary = isFirstApplicant ? dto.Applicant1PreviousEmployer1Salary : dto.Applicant2PreviousEmployer1Salary;
            ApplicantPreviousEmployer2Name = isFirstApplicant ? dto.Applicant1PreviousEmployer2Name : dto.Applicant2PreviousEmployer2Name;
            ApplicantPreviousEmployer2StartDate = isFirstApplicant ? dto.Applicant1PreviousEmployer2StartDate : dto.Applicant2PreviousEmployer2StartDate;
            ApplicantPreviousEmployer2EndDate = isFirstApplicant ? dto.Applicant1PreviousEmployer2EndDate : dto.Applicant2PreviousEmployer2EndDate;
            ApplicantPreviousEmployer2Salary = isFirstApplicant ? dto.Applicant1PreviousEmployer2Salary : dto.Applicant2PreviousEmployer2Salary;
        }

        /// <summary>
        /// Whole-number current salary; 0 when the chosen applicant's text was null, empty or
        /// unparseable, so a real 0 cannot be told apart from a missing value.
        /// </summary>
        public int ApplicantSalary { get; set; }

        public int ApplicantMostRecentNetAnnualProfitAmount { get; set; }
        
        public string ApplicantEmployer1Name { get; set; }

        public string ApplicantEmployer1AddressLine1 { get; set; }

        public string ApplicantEmployer1AddressLine2 { get; set; }

        public string ApplicantEmployer1AddressLine3 { get; set; }

        public string ApplicantEmployer1AddressLine4 { get; set; }

        public string ApplicantEmployer1Town { get; set; }

        public string ApplicantEmployer1Postcode { get; set; }

        public string ApplicantEmployer1County { get; set; }

        public string ApplicantEmployer1Country { get; set; }

        public string ApplicantOccupation1 { get; set; }

        /// <summary>
        /// Whole-number salary for the first employment, with the same 0 rule as ApplicantSalary.
        /// </summary>
        public int ApplicantSalary1 { get; set; }

        public string ApplicantStartDate1 { get; set; }

        public string ApplicantEmploymentStatus1 { get; set; }

        /// <summary>
        /// Whole number from ConvertToInt; " 1,200 " gives 1200.
        /// </summary>
        public int GuaranteedOvertime { get; set; }

        public int RegularOvertime { get; set; }

        public string ApplicantEmployer2Name { get; set; }

        public string ApplicantEmployer2AddressLine1 { get; set; }

        public string ApplicantEmployer2AddressLine2 { get; set; }

        public string ApplicantEmployer2AddressLine3 { get; set; }

        public string ApplicantEmployer2AddressLine4 { get; set; }

        public string ApplicantEmployer2Town { get; set; }

        public string ApplicantEmployer2Postcode { get; set; }

        public string ApplicantEmployer2County { get; set; }

        public string ApplicantEmployer2Country { get; set; }

        public string ApplicantOccupation2 { get; set; }

        /// <summary>
        /// Text, not int like ApplicantSalary1, so code comparing the two salaries has to parse
        /// this one itself.
        /// </summary>
        public string ApplicantSalary2 { get; set; }

        public string ApplicantStartDate2 { get; set; }

        public string ApplicantEmploymentStatus2 { get; set; }

        public string ApplicantTotalMonthlyIncome { get; set; }

        public string ApplicantPreviousEmployer1Name { get; set; }
        public string ApplicantPreviousEmployer1StartDate { get; set; }
        public string ApplicantPreviousEmployer1EndDate { get; set; }
        /// <summary>
        /// Decimal, so an amount such as 28000.50 keeps its fraction.
        /// </summary>
        public decimal ApplicantPreviousEmployer1Salary { get; set; }
        public string ApplicantPreviousEmployer2Name { get; set; }
        public string ApplicantPreviousEmployer2StartDate { get; set; }
        public string ApplicantPreviousEmployer2EndDate { get; set; }
        public decimal ApplicantPreviousEmployer2Salary { get; set; }

        /// <summary>
        /// Returns 0 for null, empty or unparseable input. The whole-number part is kept, so
        /// "45000.50" gives 45000; thousands separators and surrounding spaces are allowed, so
        /// " 45,000 " gives 45000 too. Signs are not allowed.
        /// </summary>
        private int ConvertToInt(string number)
        {
            // TryParse would also fail on null or empty text and yield 0, so this early return
            // only skips the parse.
            if (string.IsNullOrEmpty(number)) return 0;
            decimal convertedValue = 0;
            // The TryParse result is ignored: on failure the out value is set to 0, and that is
            // what the method returns. The invariant culture fixes '.' as the decimal mark and ','
            // as the group mark; "£10" and "1e3" both fail and give 0, since no currency or
            // exponent style is allowed.
            decimal.TryParse(number, NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo, out convertedValue);
            // The decimal-to-int cast truncates toward zero, so "99.99" gives 99; a value above
            // int.MaxValue, such as "3,000,000,000", parses as a decimal but the cast throws
            // OverflowException.
            return (int)convertedValue;
        }

    }
}
