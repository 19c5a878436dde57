/*
 * Holds one mortgage quote as a flat, serializable set of values: identifiers, the details of up
 * to two applicants (personal, address, contact, bank, verification, employment, income, credit
 * history, outgoings and liabilities), then existing mortgages, cover policies, pensions, savings,
 * insurance, property, preferences and checklist answers. Repeated items sit in numbered slots,
 * such as previous addresses 1 to 5 and liabilities 1 to 15, rather than in lists. Read-only
 * getters work out their values again on every read from the stored ones: postcode halves,
 * telephone prefixes, joint status, applicant count, remortgage and foreign flags, the
 * adverse-credit flag, contract employment type, regional law and applicant 2's existing-mortgage
 * figures. A few counts and totals have private setters and change only through the Set methods,
 * which pick applicant 1 or 2 by number. Many properties carry an MteData attribute that gives a
 * row number and, on most, an ignore value.
 */
using System;

namespace TalriLor.IO.Contracts.DesktopAgent.Commons.MessageData
{
    /// <summary>
    /// Marked with the runtime Serializable attribute, so formatters that use it write the backing
    /// fields of the auto-properties. The getter-only properties have no backing field, so they are
    /// not written and are worked out again from the restored fields after a round trip.
    /// </summary>
    [Serializable]
    public class MortgageQuoteDataDto : IQuoteDataResult
    {
        public string SessionId { get; set; }
        /// <summary>
        /// The identifiers are non-nullable longs, so an unset one reads as 0. Of all the
        /// identifiers, only Applicant2Id is read by any getter in this class, through IsJoint. The
        /// others are carried through unchanged.
        /// </summary>
        public long MortgageQuoteId { get; set; }
        public long RefApplicationId { get; set; }
        public string RefApplicationName { get; set; }
        public long UserId { get; set; }
        public long ClientId { get; set; }
        /// <summary>
        /// A stored flag that is set apart from the derived IsJoint below. IsJoint,
        /// NumberOfApplicants and the two applicant 2 existing-mortgage getters read Applicant2Id
        /// and never this value, so the two can disagree when a caller sets one and not the other.
        /// </summary>
        public bool IsJointApplication { get; set; }
        public string UserRef { get; set; }
        public string CRMRef { get; set; }
        public string ApplicationUserName { get; set; }
        public string ApplicationPassword { get; set; }
        public string Applicant1FirstName { get; set; }
        /// <summary>
        /// Tagged with row 503 and an empty-string ignore value. This property is separate from the
        /// singular Applicant1MiddleName further down. Both are plain settable strings, and nothing
        /// in the class copies one into the other.
        /// </summary>
        [MteData(RowNumber = 503, IgnoreValue = "")]
        public string Applicant1MiddleNames { get; set; }
        public string Applicant1LastName { get; set; }
        public string Applicant2FirstName { get; set; }
        /// <summary>
        /// Tagged with row 593 and an empty-string ignore value. As with applicant 1, the singular
        /// Applicant2MiddleName further down is a separate, untagged field.
        /// </summary>
        [MteData(RowNumber = 593, IgnoreValue = "")]
        public string Applicant2MiddleNames { get; set; }
        public string Applicant2LastName { get; set; }

        /// <summary>
        /// Joins the first and last name with one space on every read. String concatenation treats
        /// a null part as empty, so a missing first name with last name "X" gives " X", and two
        /// missing parts give a single space. The result is never null.
        /// </summary>
        public string Applicant1Name => Applicant1FirstName + " " + Applicant1LastName;

        /// <summary>
        /// Uses the same joining rule for applicant 2. When neither name part is set, it yields a
        /// lone space rather than an empty string, so a blank test needs IsNullOrWhiteSpace, not
        /// IsNullOrEmpty.
        /// </summary>
        public string Applicant2Name => Applicant2FirstName + " " + Applicant2LastName;

        public long Applicant1Id { get; set; }
        /// <summary>
        /// The only input to IsJoint. Any value above zero marks the quote as joint. The default 0,
        /// or a negative id, marks it as single.
        /// </summary>
        public long Applicant2Id { get; set; }
        /// <summary>
        /// Worked out on each read from Applicant2Id alone. It ignores IsJointApplication and every
        /// applicant 2 name or address field. For example, Applicant2Id 0 gives false and
        /// Applicant2Id 42 gives true.
        /// </summary>
        public bool IsJoint => Applicant2Id > 0;

        /// <summary>
        /// Tagged with row 399 and no ignore value. It is computed, not stored: 1 when IsJoint is
        /// false and 2 when it is true, so it can never be 0 or more than 2.
        /// </summary>
        [MteData(RowNumber = 399)]
        public int NumberOfApplicants => !IsJoint ? 1 : 2;

        public long OpportunityId { get; set; }
        public string Applicant1Salutation { get; set; }
        public string Applicant2Salutation { get; set; }
        public string Applicant1Title { get; set; }
        public string Applicant1OtherTitle { get; set; }
        public string Applicant2Title { get; set; }
        public string Applicant2OtherTitle { get; set; }
        /// <summary>
        /// Dates of birth are held as strings and are neither parsed nor checked here. The
        /// Applicant1Age and Applicant2Age doubles further down are separate stored values and are
        /// not derived from these strings.
        /// </summary>
        public string Applicant1DOB { get; set; }
        public string Applicant2DOB { get; set; }
        /// <summary>
        /// The smoker answers are strings rather than booleans, so whatever text the caller
        /// supplies is kept as is. No getter in this class reads them.
        /// </summary>
        public string IsApplicant1Smoker { get; set; }
        public string IsApplicant2Smoker { get; set; }
        /// <summary>
        /// These salaries are strings, unlike the decimal previous-employer salaries further down.
        /// No arithmetic in this class reads them. Applicant1Salary1 and Applicant1Salary2 under
        /// the employer slots are separate strings again, and nothing keeps the three in step.
        /// </summary>
        public string Applicant1Salary { get; set; }
        public string Applicant2Salary { get; set; }
        /// <summary>
        /// Nationality for applicant 1 is the only input to IsForeign. Applicant 2's nationality is
        /// stored, but no getter reads it.
        /// </summary>
        public string Applicant1Nationality { get; set; }
        public string Applicant2Nationality { get; set; }
        public string Applicant1MaritalStatus { get; set; }
        public string Applicant2MaritalStatus { get; set; }
        /// <summary>
        /// National insurance numbers are plain strings. Their format is not checked, and spaces
        /// are not stripped.
        /// </summary>
        public string Applicant1NINumber { get; set; }
        public string Applicant2NINumber { get; set; }
        public string Applicant1Gender { get; set; }
        public string Applicant2Gender { get; set; }
        public double Applicant1Age { get; set; }
        public double Applicant2Age { get; set; }
        /// <summary>
        /// These singular MiddleName fields are distinct from the MiddleNames fields near the top
        /// of the class. Only the MiddleNames fields carry a row attribute, so a value set here
        /// alone does not reach rows 503 or 593.
        /// </summary>
        public string Applicant1MiddleName { get; set; }
        public string Applicant2MiddleName { get; set; }
        public string Applicant1MaidenName { get; set; }
        public string Applicant2MaidenName { get; set; }
        /// <summary>
        /// The previous-name flags are stored booleans. They are not derived from whether a maiden
        /// name is filled, so the flag and the maiden name can disagree.
        /// </summary>
        public bool Applicant1HasPreviousName { get; set; }
        public bool Applicant2HasPreviousName { get; set; }
        public string Applicant1RelationshipToApplicant2 { get; set; }
        public string Applicant2RelationshipToApplicant1 { get; set; }
        /// <summary>
        /// These are nullable so that an unanswered contact preference (null) stays distinct from
        /// an explicit refusal (false). All four default to null.
        /// </summary>
        public bool? Applicant1ThirdPartyCanContactByPhone { get; set; }
        public bool? Applicant1ThirdPartyCanContactByEmail { get; set; }
        public bool? Applicant2ThirdPartyCanContactByPhone { get; set; }
        public bool? Applicant2ThirdPartyCanContactByEmail { get; set; }
        /// <summary>
        /// Tagged with row 491 and an empty-string ignore value. Applicant 2's residential status
        /// below uses row 581.
        /// </summary>
        [MteData(RowNumber = 491, IgnoreValue = "")]
        public string Applicant1ResidentialStatus { get; set; }
        /// <summary>
        /// Tagged with row 581 and an empty-string ignore value. This is set on its own and is not
        /// copied from applicant 1, even on a joint quote.
        /// </summary>
        [MteData(RowNumber = 581, IgnoreValue = "")]
        public string Applicant2ResidentialStatus { get; set; }
        public long Applicant1AddressId { get; set; }
        public long Applicant2AddressId { get; set; }
        /// <summary>
        /// Stored only. When this is true, the applicant 2 address fields below are not filled from
        /// applicant 1's, and the Applicant2PostCode getters still read Applicant2Postcode. Any
        /// copying is left to the caller.
        /// </summary>
        public bool IsApplicant2AddressSameAsApplicant1Address { get; set; }
        public string Applicant1AddressLine1 { get; set; }
        public string Applicant1AddressLine2 { get; set; }
        public string Applicant1AddressLine3 { get; set; }
        public string Applicant1AddressLine4 { get; set; }
        public string Applicant1CityTown { get; set; }
        public string Applicant1Postcode { get; set; }
        public string Applicant1County { get; set; }
        /// <summary>
        /// The resident-from date is a string. Applicant1YearsAtAddress is a separate int and is
        /// not computed from that date.
        /// </summary>
        public string Applicant1ResidentFromDate { get; set; }
        public int Applicant1YearsAtAddress { get; set; }

        /// <summary>
        /// Computed on each read from Applicant1Postcode, so it has no setter and changes as soon
        /// as the postcode changes. It pairs with Applicant1PostCodeIn, which takes the other side
        /// of the same split point.
        /// </summary>
        public string Applicant1PostCodeOut
        {
            get
            {
                // For a null postcode, the ?. chain yields a null length. The lifted comparison
                // with 3 is then false, so control falls to the empty-string branch instead of
                // throwing.
                if (Applicant1Postcode?.Trim().Length >= 3)
                {
                    // The last three characters after trimming are taken as the inward code, and
                    // the rest is the outward code. Any space between the halves is trimmed off,
                    // so "AB1 2CD" gives "AB1", and "AB12CD" gives "AB1" too. A trimmed value
                    // shorter than three characters, or one made only of spaces, gives empty
                    // halves.
                    return Applicant1Postcode.Trim().Substring(0, Applicant1Postcode.Trim().Length - 3).Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Splits the trimmed value at the same point as Applicant1PostCodeOut, so "AB10 1XY" gives
        /// outward "AB10" and inward "1XY". Together the two halves drop only the space at the
        /// split point.
        /// </summary>
        public string Applicant1PostCodeIn
        {
            get
            {
                // The inward half is not trimmed inside. If the space is not where the split
                // expects, as in "AB12 CD", the last three characters are " CD" with a leading
                // space, and the outward half is "AB12".
                if (Applicant1Postcode?.Trim().Length >= 3)
                {
                    // Returns the last three characters of the trimmed postcode, so "AB1 2CD"
                    // gives "2CD". Fewer than three characters give an empty half. An input
                    // of exactly three characters gives the whole value here and an empty outward
                    // half.
                    return Applicant1Postcode.Trim().Substring(Applicant1Postcode.Trim().Length - 3);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public bool Applicant1IsOnElectoralRole { get; set; }
        public string Applicant2AddressLine1 { get; set; }
        public string Applicant2AddressLine2 { get; set; }
        public string Applicant2AddressLine3 { get; set; }
        public string Applicant2AddressLine4 { get; set; }
        public string Applicant2CityTown { get; set; }
        public string Applicant2County { get; set; }
        /// <summary>
        /// Source for the two applicant 2 postcode getters below. It is not filled from
        /// Applicant1Postcode, even when IsApplicant2AddressSameAsApplicant1Address is true.
        /// </summary>
        public string Applicant2Postcode { get; set; }
        public string Applicant2ResidentFromDate { get; set; }
        public int Applicant2YearsAtAddress { get; set; }

        /// <summary>
        /// Computed on each read from Applicant2Postcode with the same
        /// trim-then-split-at-length-minus-three rule. For example, " AB1 2CD " trims to "AB1 2CD"
        /// and gives "AB1".
        /// </summary>
        public string Applicant2PostCodeOut
        {
            get
            {
                if (Applicant2Postcode?.Trim().Length >= 3)
                {
                    // Same split as the Applicant1 postcode. Whitespace-only input or a trimmed
                    // length under three gives an empty half.
                    return Applicant2Postcode.Trim().Substring(0, Applicant2Postcode.Trim().Length - 3).Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Inward half for applicant 2. A trimmed value of exactly three characters, such as "2CD",
        /// is returned whole, while Applicant2PostCodeOut gives an empty string for the same input.
        /// </summary>
        public string Applicant2PostCodeIn
        {
            get
            {
                if (Applicant2Postcode?.Trim().Length >= 3)
                {
                    // Last three characters of the trimmed postcode; empty when the trimmed length
                    // is under three.
                    return Applicant2Postcode.Trim().Substring(Applicant2Postcode.Trim().Length - 3);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public bool Applicant2IsOnElectoralRole { get; set; }
        /// <summary>
        /// Previous addresses use five flat slots per applicant instead of a list. An unused slot
        /// keeps its defaults: 0 for the id and null for each string. Nothing here counts the
        /// filled slots or checks that they are filled in order.
        /// </summary>
        public long Applicant1PreviousAddress1Id { get; set; }
        public string Applicant1PreviousAddress1Line1 { get; set; }
        public string Applicant1PreviousAddress1Line2 { get; set; }
        public string Applicant1PreviousAddress1Line3 { get; set; }
        public string Applicant1PreviousAddress1Line4 { get; set; }
        public string Applicant1PreviousAddress1CityTown { get; set; }
        public string Applicant1PreviousAddress1County { get; set; }
        /// <summary>
        /// Unlike the current-address postcodes, each slot's PostcodeIn and PostcodeOut are plain
        /// settable strings. They are not derived from the matching Postcode and can disagree with
        /// it unless the caller fills all three.
        /// </summary>
        public string Applicant1PreviousAddress1Postcode { get; set; }
        public string Applicant1PreviousAddress1PostcodeIn { get; set; }
        public string Applicant1PreviousAddress1PostcodeOut { get; set; }
        /// <summary>
        /// Start and end dates are strings, with no parsing, no check that the start comes before
        /// the end, and no overlap check between slots.
        /// </summary>
        public string Applicant1PreviousAddress1StartDate { get; set; }
        public string Applicant1PreviousAddress1EndDate { get; set; }
        /// <summary>
        /// Slot 2 repeats the slot 1 layout. The slot number in each name is the only link between
        /// an Id and its fields, so moving data between slots means moving all twelve members
        /// together.
        /// </summary>
        public long Applicant1PreviousAddress2Id { get; set; }
        public string Applicant1PreviousAddress2Line1 { get; set; }
        public string Applicant1PreviousAddress2Line2 { get; set; }
        public string Applicant1PreviousAddress2Line3 { get; set; }
        public string Applicant1PreviousAddress2Line4 { get; set; }
        public string Applicant1PreviousAddress2CityTown { get; set; }
        public string Applicant1PreviousAddress2County { get; set; }
        public string Applicant1PreviousAddress2Postcode { get; set; }
        public string Applicant1PreviousAddress2PostcodeIn { get; set; }
        public string Applicant1PreviousAddress2PostcodeOut { get; set; }
        public string Applicant1PreviousAddress2StartDate { get; set; }
        public string Applicant1PreviousAddress2EndDate { get; set; }
        public long Applicant1PreviousAddress3Id { get; set; }
        public string Applicant1PreviousAddress3Line1 { get; set; }
        public string Applicant1PreviousAddress3Line2 { get; set; }
        public string Applicant1PreviousAddress3Line3 { get; set; }
        public string Applicant1PreviousAddress3Line4 { get; set; }
        public string Applicant1PreviousAddress3CityTown { get; set; }
        public string Applicant1PreviousAddress3County { get; set; }
        public string Applicant1PreviousAddress3Postcode { get; set; }
        public string Applicant1PreviousAddress3PostcodeIn { get; set; }
        public string Applicant1PreviousAddress3PostcodeOut { get; set; }
        public string Applicant1PreviousAddress3StartDate { get; set; }
        public string Applicant1PreviousAddress3EndDate { get; set; }
        public long Applicant1PreviousAddress4Id { get; set; }
        public string Applicant1PreviousAddress4Line1 { get; set; }
        public string Applicant1PreviousAddress4Line2 { get; set; }
        public string Applicant1PreviousAddress4Line3 { get; set; }
        public string Applicant1PreviousAddress4Line4 { get; set; }
        public string Applicant1PreviousAddress4CityTown { get; set; }
        public string Applicant1PreviousAddress4County { get; set; }
        public string Applicant1PreviousAddress4Postcode { get; set; }
        public string Applicant1PreviousAddress4PostcodeIn { get; set; }
        public string Applicant1PreviousAddress4PostcodeOut { get; set; }
        public string Applicant1PreviousAddress4StartDate { get; set; }
        public string Applicant1PreviousAddress4EndDate { get; set; }
        /// <summary>
        /// The fifth and last slot for applicant 1. A sixth previous address has nowhere to go in
        /// this class.
        /// </summary>
        public long Applicant1PreviousAddress5Id { get; set; }
        public string Applicant1PreviousAddress5Line1 { get; set; }
        public string Applicant1PreviousAddress5Line2 { get; set; }
        public string Applicant1PreviousAddress5Line3 { get; set; }
        public string Applicant1PreviousAddress5Line4 { get; set; }
        public string Applicant1PreviousAddress5CityTown { get; set; }
        public string Applicant1PreviousAddress5County { get; set; }
        public string Applicant1PreviousAddress5Postcode { get; set; }
        public string Applicant1PreviousAddress5PostcodeIn { get; set; }
        public string Applicant1PreviousAddress5PostcodeOut { get; set; }
        public string Applicant1PreviousAddress5StartDate { get; set; }
        public string Applicant1PreviousAddress5EndDate { get; set; }
        /// <summary>
        /// Applicant 2's previous addresses mirror applicant 1's five slots field for field,
        /// including the settable, non-derived postcode halves and the string dates.
        /// </summary>
        public long Applicant2PreviousAddress1Id { get; set; }
        public string Applicant2PreviousAddress1Line1 { get; set; }
        public string Applicant2PreviousAddress1Line2 { get; set; }
        public string Applicant2PreviousAddress1Line3 { get; set; }
        public string Applicant2PreviousAddress1Line4 { get; set; }
        public string Applicant2PreviousAddress1CityTown { get; set; }
        public string Applicant2PreviousAddress1County { get; set; }
        public string Applicant2PreviousAddress1Postcode { get; set; }
        public string Applicant2PreviousAddress1PostcodeIn { get; set; }
        public string Applicant2PreviousAddress1PostcodeOut { get; set; }
        public string Applicant2PreviousAddress1StartDate { get; set; }
        public string Applicant2PreviousAddress1EndDate { get; set; }
        public long Applicant2PreviousAddress2Id { get; set; }
        public string Applicant2PreviousAddress2Line1 { get; set; }
        public string Applicant2PreviousAddress2Line2 { get; set; }
        public string Applicant2PreviousAddress2Line3 { get; set; }
        public string Applicant2PreviousAddress2Line4 { get; set; }
        public string Applicant2PreviousAddress2CityTown { get; set; }
        public string Applicant2PreviousAddress2County { get; set; }
        public string Applicant2PreviousAddress2Postcode { get; set; }
        public string Applicant2PreviousAddress2PostcodeIn { get; set; }
        public string Applicant2PreviousAddress2PostcodeOut { get; set; }
        public string Applicant2PreviousAddress2StartDate { get; set; }
        public string Applicant2PreviousAddress2EndDate { get; set; }
        public long Applicant2PreviousAddress3Id { get; set; }
        public string Applicant2PreviousAddress3Line1 { get; set; }
        public string Applicant2PreviousAddress3Line2 { get; set; }
        public string Applicant2PreviousAddress3Line3 { get; set; }
        public string Applicant2PreviousAddress3Line4 { get; set; }
        public string Applicant2PreviousAddress3CityTown { get; set; }
        public string Applicant2PreviousAddress3County { get; set; }
        public string Applicant2PreviousAddress3Postcode { get; set; }
        public string Applicant2PreviousAddress3PostcodeIn { get; set; }
        public string Applicant2PreviousAddress3PostcodeOut { get; set; }
        public string Applicant2PreviousAddress3StartDate { get; set; }
        public string Applicant2PreviousAddress3EndDate { get; set; }
        public long Applicant2PreviousAddress4Id { get; set; }
        public string Applicant2PreviousAddress4Line1 { get; set; }
        public string Applicant2PreviousAddress4Line2 { get; set; }
        public string Applicant2PreviousAddress4Line3 { get; set; }
        public string Applicant2PreviousAddress4Line4 { get; set; }
        public string Applicant2PreviousAddress4CityTown { get; set; }
        public string Applicant2PreviousAddress4County { get; set; }
        public string Applicant2PreviousAddress4Postcode { get; set; }
        public string Applicant2PreviousAddress4PostcodeIn { get; set; }
        public string Applicant2PreviousAddress4PostcodeOut { get; set; }
        public string Applicant2PreviousAddress4StartDate { get; set; }
        public string Applicant2PreviousAddress4EndDate { get; set; }
        public long Applicant2PreviousAddress5Id { get; set; }
        public string Applicant2PreviousAddress5Line1 { get; set; }
        public string Applicant2PreviousAddress5Line2 { get; set; }
        public string Applicant2PreviousAddress5Line3 { get; set; }
        public string Applicant2PreviousAddress5Line4 { get; set; }
        public string Applicant2PreviousAddress5CityTown { get; set; }
        public string Applicant2PreviousAddress5County { get; set; }
        public string Applicant2PreviousAddress5Postcode { get; set; }
        public string Applicant2PreviousAddress5PostcodeIn { get; set; }
        public string Applicant2PreviousAddress5PostcodeOut { get; set; }
        public string Applicant2PreviousAddress5StartDate { get; set; }
        public string Applicant2PreviousAddress5EndDate { get; set; }
        /// <summary>
        /// Tagged with row 28 and an empty-string ignore value. Applicant1TelephoneStd and
        /// Applicant1TelephoneLocal below split this value at four characters, and the split parts
        /// carry no attribute.
        /// </summary>
        [MteData(RowNumber = 28, IgnoreValue = "")]
        public string Applicant1Telephone { get; set; }

        /// <summary>
        /// Returns the first four characters of Applicant1Telephone, with no trimming and no digit
        /// check, so leading spaces or a plus sign count toward the four. For example, "0123456789"
        /// gives "0123".
        /// </summary>
        public string Applicant1TelephoneStd
        {
            get
            {
                if (string.IsNullOrEmpty(Applicant1Telephone))
                {
                    return string.Empty;
                }

                // A number shorter than four characters is returned whole as the prefix, while the
                // Local getter returns empty for the same input. So "012" splits into "012" and
                // "".
                if (Applicant1Telephone.Length < 4)
                {
                    return Applicant1Telephone;
                }

                // Substring(0, 4) is safe here because the earlier checks leave only strings of
                // four or more characters.
                return Applicant1Telephone.Substring(0, 4);
            }
        }

        /// <summary>
        /// Returns everything after the first four characters, so "0123456789" gives "456789".
        /// Concatenating the Std and Local results always rebuilds the original telephone value.
        /// </summary>
        public string Applicant1TelephoneLocal
        {
            get
            {
                if (string.IsNullOrEmpty(Applicant1Telephone))
                {
                    return string.Empty;
                }

                // The same short input that TelephoneStd returns whole gives an empty string here,
                // so the digits are never duplicated across the two parts.
                if (Applicant1Telephone.Length < 4)
                {
                    return string.Empty;
                }

                // A number of exactly four characters reaches this line and yields an empty
                // string, because Substring(4) at the end of the string returns empty rather than
                // throwing.
                return Applicant1Telephone.Substring(4);
            }
        }

        public string Applicant1Email { get; set; }
        public string Applicant1Mobile { get; set; }
        /// <summary>
        /// Tagged with row 29 and an empty-string ignore value. Applicant 2's work number below
        /// carries no attribute.
        /// </summary>
        [MteData(RowNumber = 29, IgnoreValue = "")]
        public string Applicant1WorkNumber { get; set; }
        /// <summary>
        /// Split by Applicant2TelephoneStd and Applicant2TelephoneLocal with the same
        /// four-character rule as applicant 1. Unlike applicant 1's telephone, this field has no
        /// row attribute.
        /// </summary>
        public string Applicant2Telephone { get; set; }
        public string Applicant2Email { get; set; }
        public string Applicant2Mobile { get; set; }
        public string Applicant2WorkNumber { get; set; }

        /// <summary>
        /// Mobile numbers split at five characters rather than four. "07123456789" gives "07123"
        /// here and "456789" from Applicant1MobileLocal. Input shorter than five characters is
        /// returned whole.
        /// </summary>
        public string Applicant1MobileStd
        {
            get
            {
                if (string.IsNullOrEmpty(Applicant1Mobile))
                {
                    return string.Empty;
                }

                // Input of one to four characters is returned unchanged as the prefix, so "0712"
                // gives "0712" here and an empty local part.
                if (Applicant1Mobile.Length < 5)
                {
                    return Applicant1Mobile;
                }

                return Applicant1Mobile.Substring(0, 5);
            }
        }

        /// <summary>
        /// Everything after the first five characters of Applicant1Mobile. With no trimming, a
        /// leading space shifts the split one character to the right.
        /// </summary>
        public string Applicant1MobileLocal
        {
            get
            {
                // Joins the null, empty and short checks in one condition. A mobile of exactly
                // five characters passes this check and then yields an empty string, because
                // Substring(5) lands on the end of the string.
                if (string.IsNullOrEmpty(Applicant1Mobile) || Applicant1Mobile.Length < 5)
                {
                    return string.Empty;
                }

                return Applicant1Mobile.Substring(5);
            }
        }

        /// <summary>
        /// Uses the same four-character split as applicant 1. The getters are separate copies, so a
        /// change to the split rule has to be made in each of them.
        /// </summary>
        public string Applicant2TelephoneStd
        {
            get
            {
                if (string.IsNullOrEmpty(Applicant2Telephone))
                {
                    return string.Empty;
                }

                if (Applicant2Telephone.Length < 4)
                {
                    return Applicant2Telephone;
                }

                return Applicant2Telephone.Substring(0, 4);
            }
        }

        /// <summary>
        /// Everything after the first four characters of Applicant2Telephone. It is empty for null,
        /// empty or under four characters, and also for exactly four.
        /// </summary>
        public string Applicant2TelephoneLocal
        {
            get
            {
                if (string.IsNullOrEmpty(Applicant2Telephone))
                {
                    return string.Empty;
                }

                if (Applicant2Telephone.Length < 4)
                {
                    return string.Empty;
                }

                return Applicant2Telephone.Substring(4);
            }
        }

        /// <summary>
        /// The five-character mobile prefix for applicant 2. Input shorter than five characters is
        /// returned whole, and null or empty gives an empty string.
        /// </summary>
        public string Applicant2MobileStd
        {
            get
            {
                if (string.IsNullOrEmpty(Applicant2Mobile))
                {
                    return string.Empty;
                }

                if (Applicant2Mobile.Length < 5)
                {
                    return Applicant2Mobile;
                }

                return Applicant2Mobile.Substring(0, 5);
            }
        }

        /// <summary>
        /// Everything after the fifth character of Applicant2Mobile. It is empty when the mobile is
        /// null, empty, or five characters or fewer.
        /// </summary>
        public string Applicant2MobileLocal
        {
            get
            {
                if (string.IsNullOrEmpty(Applicant2Mobile) || Applicant2Mobile.Length < 5)
                {
                    return string.Empty;
                }

                return Applicant2Mobile.Substring(5);
            }
        }

        /// <summary>
        /// Account numbers and sort codes are stored as strings, so leading zeros and any
        /// separators are kept exactly as supplied. HasBankAccount is stored on its own and is not
        /// derived from whether these strings are filled.
        /// </summary>
        public bool Applicant1HasBankAccount { get; set; }
        public string Applicant1BankName { get; set; }
        public string Applicant1BankAccountNumber { get; set; }
        /// <summary>
        /// The sort code is not normalised. A value with or without dashes is kept in the form it
        /// arrived in.
        /// </summary>
        public string Applicant1BankSortCode { get; set; }
        public string Applicant1BankAddress1 { get; set; }
        public string Applicant1BankAddress2 { get; set; }
        public string Applicant1BankAddress3 { get; set; }
        public string Applicant1BankAddress4 { get; set; }
        /// <summary>
        /// Source for the two computed bank postcode halves below. Unlike the previous-address
        /// slots, the bank halves have no setters.
        /// </summary>
        public string Applicant1BankPostcode { get; set; }

        /// <summary>
        /// Computed on each read from Applicant1BankPostcode. For example, "AB1 2CD" gives "2CD" as
        /// the inward half and "AB1" from Applicant1BankPostcodeOut.
        /// </summary>
        public string Applicant1BankPostcodeIn
        {
            get
            {
                if (Applicant1BankPostcode?.Trim().Length >= 3)
                {
                    // Bank postcode split. It follows the trim-then-last-three rule and is empty for
                    // trimmed lengths under three.
                    return Applicant1BankPostcode.Trim().Substring(Applicant1BankPostcode.Trim().Length - 3);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Outward half for the bank postcode. A trimmed value of exactly three characters gives an
        /// empty string here, while the inward half gets all three.
        /// </summary>
        public string Applicant1BankPostcodeOut
        {
            get
            {
                if (Applicant1BankPostcode?.Trim().Length >= 3)
                {
                    // Outward half of the bank postcode. It is empty for the same short or
                    // whitespace-only input.
                    return Applicant1BankPostcode.Trim().Substring(0, Applicant1BankPostcode.Trim().Length - 3).Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Applicant 2's bank fields mirror applicant 1's. The postcode halves below are computed
        /// the same way from Applicant2BankPostcode.
        /// </summary>
        public bool Applicant2HasBankAccount { get; set; }
        public string Applicant2BankName { get; set; }
        public string Applicant2BankAccountNumber { get; set; }
        public string Applicant2BankSortCode { get; set; }
        public string Applicant2BankAddress1 { get; set; }
        public string Applicant2BankAddress2 { get; set; }
        public string Applicant2BankAddress3 { get; set; }
        public string Applicant2BankAddress4 { get; set; }
        public string Applicant2BankPostcode { get; set; }

        /// <summary>
        /// Inward half: the last three characters of the trimmed Applicant2BankPostcode, so "AB1
        /// 2CD" gives "2CD". Null, blank or a trimmed length under three gives an empty string.
        /// </summary>
        public string Applicant2BankPostcodeIn
        {
            get
            {
                if (Applicant2BankPostcode?.Trim().Length >= 3)
                {
                    return Applicant2BankPostcode.Trim().Substring(Applicant2BankPostcode.Trim().Length - 3);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Outward half: everything before the last three trimmed characters, trimmed again to drop
        /// the separating space. "AB12 3CD" gives "AB12", and "AB1" alone gives an empty string.
        /// </summary>
        public string Applicant2BankPostcodeOut
        {
            get
            {
                if (Applicant2BankPostcode?.Trim().Length >= 3)
                {
                    return Applicant2BankPostcode.Trim().Substring(0, Applicant2BankPostcode.Trim().Length - 3).Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Identity-check details for applicant 1. The "Seen" answers and the visit answers are
        /// strings rather than booleans, so whatever text the caller supplies is passed through
        /// unchanged and never interpreted here.
        /// </summary>
        public long Applicant1VerificationId { get; set; }
        public string Applicant1PlaceOfBirth { get; set; }
        public string Applicant1MothersMaidenName { get; set; }
        public string Applicant1ElectricityBillRef { get; set; }
        /// <summary>
        /// Document references and dates in this block are strings. Expiry and issue dates are not
        /// parsed, so no expiry check happens in this class.
        /// </summary>
        public string Applicant1DrivingLicenceSeen { get; set; }
        public string Applicant1DrivingLicenceRef { get; set; }
        public string Applicant1MicroficheIssueDate { get; set; }
        public string Applicant1MicroficheNumber { get; set; }
        public string Applicant1PassportSeen { get; set; }
        public string Applicant1CountryOfOrigin { get; set; }
        public string Applicant1PassportRef { get; set; }
        public string Applicant1PassportExpiryDate { get; set; }
        public string Applicant1HomeVisit { get; set; }
        public string Applicant1PremisesEntered { get; set; }
        public string Applicant1MortgageStatementSeen { get; set; }
        public string Applicant1CouncilTaxBillSeen { get; set; }
        public string Applicant1UtilitiesBillSeen { get; set; }
        public string Applicant1IRTaxNotificationSeen { get; set; }
        public string Applicant1Comments { get; set; }
        /// <summary>
        /// Applicant 2's verification fields mirror applicant 1's, field for field, with the same
        /// string-typed answers and dates.
        /// </summary>
        public long Applicant2VerificationId { get; set; }
        public string Applicant2PlaceOfBirth { get; set; }
        public string Applicant2MothersMaidenName { get; set; }
        public string Applicant2ElectricityBillRef { get; set; }
        public string Applicant2DrivingLicenceSeen { get; set; }
        public string Applicant2DrivingLicenceRef { get; set; }
        public string Applicant2MicroficheIssueDate { get; set; }
        public string Applicant2MicroficheNumber { get; set; }
        public string Applicant2PassportSeen { get; set; }
        public string Applicant2CountryOfOrigin { get; set; }
        public string Applicant2PassportRef { get; set; }
        public string Applicant2PassportExpiryDate { get; set; }
        public string Applicant2HomeVisit { get; set; }
        public string Applicant2PremisesEntered { get; set; }
        public string Applicant2MortgageStatementSeen { get; set; }
        public string Applicant2CouncilTaxBillSeen { get; set; }
        public string Applicant2UtilitiesBillSeen { get; set; }
        public string Applicant2IRTaxNotificationSeen { get; set; }
        public string Applicant2Comments { get; set; }

        /// <summary>
        /// A stored flag. No getter in this class reads it or derives it from other values.
        /// </summary>
        public bool IsSharedOwnership { get; set; }
        /// <summary>
        /// True only when MortgageBorrowerType equals "Remortgage", ignoring case. Null or empty
        /// gives false without throwing, and any surrounding spaces or extra words, such as "
        /// Remortgage", also give false because this is an equality test, not a contains test.
        /// </summary>
        public bool IsRemortgage => !string.IsNullOrEmpty(MortgageBorrowerType) && MortgageBorrowerType.Equals("Remortgage", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Tagged with row 33 and an ignore value of 0. The deposit is not derived from
        /// PurchasePrice and LoanAmount here.
        /// </summary>
        [MteData(RowNumber = 33, IgnoreValue = 0)]
        public decimal Deposit { get; set; }
        /// <summary>
        /// Stored as given. It is not computed from LoanAmount and PurchasePrice, so the three
        /// values can disagree if only some of them are updated.
        /// </summary>
        public decimal LoanToValue { get; set; }
        public decimal RepaymentAmount { get; set; }
        /// <summary>
        /// The repayment and interest-only parts and their terms are separate stored decimals.
        /// Nothing checks that the two parts add up to LoanAmount, or that the two terms match
        /// MortgageTerm.
        /// </summary>
        public decimal InterestOnlyAmount { get; set; }
        public decimal InterestOnlyTerm { get; set; }
        public decimal CapitalRepaymentTerm { get; set; }
        /// <summary>
        /// Tagged with row 31 and an ignore value of 0. The term is a decimal, so fractional values
        /// are kept.
        /// </summary>
        [MteData(RowNumber = 31, IgnoreValue = 0)]
        public decimal MortgageTerm { get; set; }
        /// <summary>
        /// Tagged with row 32 and an ignore value of 0. This is the quote's loan amount, separate
        /// from CurrentLoanAmount and from each existing mortgage's LoanAmount.
        /// </summary>
        [MteData(RowNumber = 32, IgnoreValue = 0)]
        public decimal LoanAmount { get; set; }
        /// <summary>
        /// PurchasePrice is stored only. No getter reads it or derives it from Deposit and
        /// LoanAmount.
        /// </summary>
        public decimal PurchasePrice { get; set; }
        public decimal MonthlyRentalIncome { get; set; }
        /// <summary>
        /// Read by IsRemortgage. Any text other than "Remortgage" in any letter case, including
        /// null, makes that flag false.
        /// </summary>
        public string MortgageBorrowerType { get; set; }
        /// <summary>
        /// The repayment method and both purpose fields are free-text strings. No getter in this
        /// class reads them.
        /// </summary>
        public string MortgageRepaymentMethod { get; set; }
        public string MortgagePlanPurpose { get; set; }
        public string MortgageLoanPurpose { get; set; }
        /// <summary>
        /// A stored flag that is independent of IsForeign below. An applicant can be marked as an
        /// ex-pat with a nationality that IsForeign treats as not foreign, and the reverse.
        /// </summary>
        public bool IsExPat { get; set; }

        /// <summary>
        /// Reads Applicant1Nationality only. Null or empty gives false. Otherwise it is true unless
        /// the value equals one of five listed nationalities, ignoring case. For example, "british"
        /// gives false, "Irish" gives true, and " British" with a leading space gives true, because
        /// the value is not trimmed.
        /// </summary>
        public bool IsForeign => !string.IsNullOrEmpty(Applicant1Nationality) && !Applicant1Nationality.Equals("British", StringComparison.OrdinalIgnoreCase) && !Applicant1Nationality.Equals("English", StringComparison.OrdinalIgnoreCase) && !Applicant1Nationality.Equals("Welsh", StringComparison.OrdinalIgnoreCase) && !Applicant1Nationality.Equals("Scottish", StringComparison.OrdinalIgnoreCase) && !Applicant1Nationality.Equals("Northern Irish", StringComparison.OrdinalIgnoreCase);
        /// <summary>
        /// These three flags are independent stored booleans. No rule in this class keeps them
        /// consistent with each other.
        /// </summary>
        public bool IsSelfCert { get; set; }
        public bool IsStatus { get; set; }
        public bool IsNonStatus { get; set; }
        /// <summary>
        /// The lender name and lender code are stored separately and are not cross-checked. The
        /// code defaults to 0 when unset.
        /// </summary>
        public string CurrentLender { get; set; }
        public int CurrentLenderCode { get; set; }
        /// <summary>
        /// The current repayment and loan amount are stored only. They are not derived from the
        /// ExistingMortgage slots further down.
        /// </summary>
        public decimal CurrentRepaymentAmount { get; set; }
        public decimal CurrentLoanAmount { get; set; }
        /// <summary>
        /// A free-text status string. No getter in this class reads it.
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// The first employer slot for applicant 1. None of its name and address fields carries a
        /// row attribute. The postcode halves below are computed from Applicant1Employer1Postcode,
        /// while county, country and town are plain fields.
        /// </summary>
        public string Applicant1Employer1Name { get; set; }
        public string Applicant1Employer1AddressLine1 { get; set; }
        public string Applicant1Employer1AddressLine2 { get; set; }
        public string Applicant1Employer1AddressLine3 { get; set; }
        public string Applicant1Employer1AddressLine4 { get; set; }
        /// <summary>
        /// Source for the computed Applicant1Employer1PostcodeIn and Applicant1Employer1PostcodeOut
        /// getters below.
        /// </summary>
        public string Applicant1Employer1Postcode { get; set; }

        public string Applicant1Employer1PostcodeIn
        {
            get
            {
                if (Applicant1Employer1Postcode?.Trim().Length >= 3)
                {
                    // Employer postcode split. The same three-character rule and the same
                    // empty half on short input apply.
                    return Applicant1Employer1Postcode.Trim().Substring(Applicant1Employer1Postcode.Trim().Length - 3);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Applicant1Employer1PostcodeOut
        {
            get
            {
                if (Applicant1Employer1Postcode?.Trim().Length >= 3)
                {
                    // Outward half of the employer postcode. It is empty for trimmed input under
                    // three characters.
                    return Applicant1Employer1Postcode.Trim().Substring(0, Applicant1Employer1Postcode.Trim().Length - 3).Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// County, country and town for this employer are plain fields. The postcode split does not
        /// use them.
        /// </summary>
        public string Applicant1Employer1County { get; set; }
        public string Applicant1Employer1Country { get; set; }
        public string Applicant1Employer1Town { get; set; }
        public string Applicant1Occupation1 { get; set; }
        /// <summary>
        /// The occupation, salary and start date for this employer are strings. The start date is
        /// not parsed.
        /// </summary>
        public string Applicant1Salary1 { get; set; }
        public string Applicant1StartDate1 { get; set; }
        /// <summary>
        /// Tagged with row 204 and an empty-string ignore value. This is the only input to
        /// Applicant1EmploymentType, which turns the exact text "contract worker" into "Contract".
        /// </summary>
        [MteData(RowNumber = 204, IgnoreValue = "")]
        public string Applicant1EmploymentStatus1 { get; set; }
        /// <summary>
        /// A stored decimal. It is independent of the three nullable previous-year profit fields
        /// further down.
        /// </summary>
        public decimal Applicant1MostRecentNetAnnualProfitAmount { get; set; }
        /// <summary>
        /// The second employer slot for applicant 1 has the same layout as the first but carries no
        /// row attributes at all.
        /// </summary>
        public string Applicant1Employer2Name { get; set; }
        public string Applicant1Employer2AddressLine1 { get; set; }
        public string Applicant1Employer2AddressLine2 { get; set; }
        public string Applicant1Employer2AddressLine3 { get; set; }
        public string Applicant1Employer2AddressLine4 { get; set; }
        public string Applicant1Employer2Postcode { get; set; }

        /// <summary>
        /// Inward half of Applicant1Employer2Postcode: the last three trimmed characters, so "AB1
        /// 2CD" gives "2CD". It is empty when the trimmed length is under three.
        /// </summary>
        public string Applicant1Employer2PostcodeIn
        {
            get
            {
                if (Applicant1Employer2Postcode?.Trim().Length >= 3)
                {
                    return Applicant1Employer2Postcode.Trim().Substring(Applicant1Employer2Postcode.Trim().Length - 3);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Outward half of Applicant1Employer2Postcode, trimmed again after the split. "AB12 3CD"
        /// gives "AB12", and exactly three characters give an empty string.
        /// </summary>
        public string Applicant1Employer2PostcodeOut
        {
            get
            {
                if (Applicant1Employer2Postcode?.Trim().Length >= 3)
                {
                    return Applicant1Employer2Postcode.Trim().Substring(0, Applicant1Employer2Postcode.Trim().Length - 3).Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Applicant1Employer2County { get; set; }
        public string Applicant1Employer2Country { get; set; }
        public string Applicant1Employer2Town { get; set; }
        public string Applicant1Occupation2 { get; set; }
        public string Applicant1Salary2 { get; set; }
        public string Applicant1StartDate2 { get; set; }
        /// <summary>
        /// The second employment status is stored only. Applicant1EmploymentType reads the first
        /// status alone.
        /// </summary>
        public string Applicant1EmploymentStatus2 { get; set; }
        /// <summary>
        /// Tagged with row 504 and an ignore value of 0. The setter is private, so within this
        /// class only SetIntendedRetirementAge assigns it, and it stays at the default 0 until that
        /// method gets a non-null age for applicant 1.
        /// </summary>
        [MteData(RowNumber = 504, IgnoreValue = 0)]
        public int Applicant1IntendedRetirementAge { get; private set; }
        /// <summary>
        /// These are nullable so that an unreported year stays null rather than 0. Rows 500 to 502
        /// hold applicant 1's three years, and rows 590 to 592 hold applicant 2's.
        /// </summary>
        [MteData(RowNumber = 500, IgnoreValue = 0)]
        public decimal? Applicant1PreviousFinancialYearNetProfit { get; set; }
        [MteData(RowNumber = 501, IgnoreValue = 0)]
        public decimal? Applicant1SecondPreviousFinancialYearNetProfit { get; set; }
        [MteData(RowNumber = 502, IgnoreValue = 0)]
        public decimal? Applicant1ThirdPreviousFinancialYearNetProfit { get; set; }
        /// <summary>
        /// Applicant 2's three previous-year net profits use the same nullable layout, with rows
        /// 590, 591 and 592 and an ignore value of 0.
        /// </summary>
        [MteData(RowNumber = 590, IgnoreValue = 0)]
        public decimal? Applicant2PreviousFinancialYearNetProfit { get; set; }
        [MteData(RowNumber = 591, IgnoreValue = 0)]
        public decimal? Applicant2SecondPreviousFinancialYearNetProfit { get; set; }
        [MteData(RowNumber = 592, IgnoreValue = 0)]
        public decimal? Applicant2ThirdPreviousFinancialYearNetProfit { get; set; }
        /// <summary>
        /// Applicant 2's first employer name and address lines carry rows 153 to 158, one each, all
        /// with empty-string ignore values. Applicant 1's employer name and address fields carry
        /// none.
        /// </summary>
        [MteData(RowNumber = 153, IgnoreValue = "")]
        public string Applicant2Employer1Name { get; set; }
        [MteData(RowNumber = 154, IgnoreValue = "")]
        public string Applicant2Employer1AddressLine1 { get; set; }
        [MteData(RowNumber = 155, IgnoreValue = "")]
        public string Applicant2Employer1AddressLine2 { get; set; }
        [MteData(RowNumber = 156, IgnoreValue = "")]
        public string Applicant2Employer1AddressLine3 { get; set; }
        [MteData(RowNumber = 157, IgnoreValue = "")]
        public string Applicant2Employer1AddressLine4 { get; set; }
        [MteData(RowNumber = 158, IgnoreValue = "")]
        public string Applicant2Employer1Postcode { get; set; }

        /// <summary>
        /// Computed from Applicant2Employer1Postcode, which is tagged with row 158. The computed
        /// halves carry no attribute of their own.
        /// </summary>
        public string Applicant2Employer1PostcodeIn
        {
            get
            {
                if (Applicant2Employer1Postcode?.Trim().Length >= 3)
                {
                    // Same three-character postcode split, and it is empty for short input.
                    return Applicant2Employer1Postcode.Trim().Substring(Applicant2Employer1Postcode.Trim().Length - 3);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Outward half of Applicant2Employer1Postcode: everything before the last three trimmed
        /// characters, trimmed again. It is empty for null, blank or fewer than three trimmed
        /// characters.
        /// </summary>
        public string Applicant2Employer1PostcodeOut
        {
            get
            {
                if (Applicant2Employer1Postcode?.Trim().Length >= 3)
                {
                    return Applicant2Employer1Postcode.Trim().Substring(0, Applicant2Employer1Postcode.Trim().Length - 3).Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// County, country and town for applicant 2's first employer are plain fields with no row
        /// attribute.
        /// </summary>
        public string Applicant2Employer1County { get; set; }
        public string Applicant2Employer1Country { get; set; }
        public string Applicant2Employer1Town { get; set; }
        /// <summary>
        /// Tagged with row 217 and an empty-string ignore value. Applicant 1's occupation fields
        /// have no such attribute.
        /// </summary>
        [MteData(RowNumber = 217, IgnoreValue = "")]
        public string Applicant2Occupation1 { get; set; }
        /// <summary>
        /// Salary1 is a string, while Applicant2MostRecentNetAnnualProfitAmount below is a decimal.
        /// The two are stored independently.
        /// </summary>
        public string Applicant2Salary1 { get; set; }
        public decimal Applicant2MostRecentNetAnnualProfitAmount { get; set; }
        /// <summary>
        /// Tagged with row 357 and an empty-string ignore value. The start date is a string and is
        /// not parsed.
        /// </summary>
        [MteData(RowNumber = 357, IgnoreValue = "")]
        public string Applicant2StartDate1 { get; set; }
        /// <summary>
        /// Tagged with row 586 and an empty-string ignore value. This is the only input to
        /// Applicant2EmploymentType.
        /// </summary>
        [MteData(RowNumber = 586, IgnoreValue = "")]
        public string Applicant2EmploymentStatus1 { get; set; }

        /// <summary>
        /// Tagged with row 498 and an empty-string ignore value. It is computed from
        /// Applicant1EmploymentStatus1 alone and returns either "Contract" or an empty string,
        /// never null.
        /// </summary>
        [MteData(RowNumber = 498, IgnoreValue = "")]
        public string Applicant1EmploymentType
        {
            get
            {
                // A null or empty status gives an empty string rather than throwing, because
                // Equals is called only once the string is known to exist.
                if (string.IsNullOrEmpty(Applicant1EmploymentStatus1))
                {
                    return string.Empty;
                }

                // Only an exact match with "contract worker", ignoring case, qualifies. "Contract
                // Worker" gives "Contract", while "contractor" or " contract worker" with a
                // leading space gives an empty string.
                if (!Applicant1EmploymentStatus1.Equals("contract worker", StringComparison.OrdinalIgnoreCase))
                {
                    return string.Empty;
                }

                // The returned label is fixed text and does not echo the case or wording of the
                // stored status.
                return "Contract";
            }
        }

        /// <summary>
        /// Tagged with row 588 and an empty-string ignore value. It uses the same rule as
        /// Applicant1EmploymentType but reads Applicant2EmploymentStatus1.
        /// </summary>
        [MteData(RowNumber = 588, IgnoreValue = "")]
        public string Applicant2EmploymentType
        {
            get
            {
                if (string.IsNullOrEmpty(Applicant2EmploymentStatus1))
                {
                    return string.Empty;
                }

                if (!Applicant2EmploymentStatus1.Equals("contract worker", StringComparison.OrdinalIgnoreCase))
                {
                    return string.Empty;
                }

                return "Contract";
            }
        }

        /// <summary>
        /// The second employer slot for applicant 2 has no row attributes. Its postcode halves are
        /// computed below like the others.
        /// </summary>
        public string Applicant2Employer2Name { get; set; }
        public string Applicant2Employer2AddressLine1 { get; set; }
        public string Applicant2Employer2AddressLine2 { get; set; }
        public string Applicant2Employer2AddressLine3 { get; set; }
        public string Applicant2Employer2AddressLine4 { get; set; }
        public string Applicant2Employer2Postcode { get; set; }

        /// <summary>
        /// Inward half of Applicant2Employer2Postcode: the last three trimmed characters. It is
        /// empty for null, blank or short input.
        /// </summary>
        public string Applicant2Employer2PostcodeIn
        {
            get
            {
                if (Applicant2Employer2Postcode?.Trim().Length >= 3)
                {
                    return Applicant2Employer2Postcode.Trim().Substring(Applicant2Employer2Postcode.Trim().Length - 3);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Outward half of Applicant2Employer2Postcode, trimmed again after the split, so a value
        /// with the space in the usual place loses that space.
        /// </summary>
        public string Applicant2Employer2PostcodeOut
        {
            get
            {
                if (Applicant2Employer2Postcode?.Trim().Length >= 3)
                {
                    return Applicant2Employer2Postcode.Trim().Substring(0, Applicant2Employer2Postcode.Trim().Length - 3).Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public string Applicant2Employer2County { get; set; }
        public string Applicant2Employer2Country { get; set; }
        public string Applicant2Employer2Town { get; set; }
        public string Applicant2Occupation2 { get; set; }
        public string Applicant2Salary2 { get; set; }
        public string Applicant2StartDate2 { get; set; }
        /// <summary>
        /// The second employment status for applicant 2 is stored only. Applicant2EmploymentType
        /// ignores it.
        /// </summary>
        public string Applicant2EmploymentStatus2 { get; set; }
        /// <summary>
        /// Tagged with row 594 and an ignore value of 0. The setter is private, so the value
        /// changes only through SetIntendedRetirementAge with applicantNumber 2.
        /// </summary>
        [MteData(RowNumber = 594, IgnoreValue = 0)]
        public int Applicant2IntendedRetirementAge { get; private set; }

        /// <summary>
        /// Sets one applicant's intended retirement age, chosen by applicantNumber 1 or 2. This is
        /// the only way within the class to assign the two private-setter properties. Repeated
        /// calls for the same applicant overwrite the earlier value.
        /// </summary>
        public void SetIntendedRetirementAge(int applicantNumber, byte? intendedRetirementAge)
        {
            // A null age returns early and leaves any earlier value in place, so a missing age can
            // never reset a stored age to 0.
            if (!intendedRetirementAge.HasValue)
            {
                return;
            }

            // The two checks are separate if statements rather than if/else. Since a call carries
            // one number, at most one can match. Any number other than 1 or 2 changes nothing and
            // raises no error.
            if (applicantNumber == 1)
            {
                // A byte widens to int without a cast, so the stored age is always between 0 and
                // 255.
                Applicant1IntendedRetirementAge = intendedRetirementAge.Value;
            }

            // Applicant 2's age is set even when IsJoint is false. The method does not consult
            // Applicant2Id.
            if (applicantNumber == 2)
            {
                Applicant2IntendedRetirementAge = intendedRetirementAge.Value;
            }
        }

        /// <summary>
        /// Net and total monthly income exist both as strings here and as decimals in the
        /// TotalNetMonthlyIncome fields below. None of them is computed from another.
        /// </summary>
        public string Applicant1NetMonthlyIncome { get; set; }
        public string Applicant2NetMonthlyIncome { get; set; }
        public string Applicant1TotalMonthlyIncome { get; set; }
        public string Applicant2TotalMonthlyIncome { get; set; }
        /// <summary>
        /// Decimal totals, stored apart from the string income fields above and from the income
        /// component strings at the end of the class.
        /// </summary>
        public decimal Applicant1TotalNetMonthlyIncome { get; set; }
        public decimal Applicant2TotalNetMonthlyIncome { get; set; }
        /// <summary>
        /// Two previous-employer slots per applicant. The start and end dates are strings, while
        /// the salary is a decimal, unlike the string salaries of current employers.
        /// </summary>
        public string Applicant1PreviousEmployer1Name { get; set; }
        public string Applicant1PreviousEmployer1StartDate { get; set; }
        public string Applicant1PreviousEmployer1EndDate { get; set; }
        /// <summary>
        /// A decimal salary defaults to 0 when unset, so an empty slot and a zero salary look the
        /// same.
        /// </summary>
        public decimal Applicant1PreviousEmployer1Salary { get; set; }
        public string Applicant1PreviousEmployer2Name { get; set; }
        public string Applicant1PreviousEmployer2StartDate { get; set; }
        public string Applicant1PreviousEmployer2EndDate { get; set; }
        public decimal Applicant1PreviousEmployer2Salary { get; set; }
        public string Applicant2PreviousEmployer1Name { get; set; }
        public string Applicant2PreviousEmployer1StartDate { get; set; }
        public string Applicant2PreviousEmployer1EndDate { get; set; }
        public decimal Applicant2PreviousEmployer1Salary { get; set; }
        public string Applicant2PreviousEmployer2Name { get; set; }
        public string Applicant2PreviousEmployer2StartDate { get; set; }
        public string Applicant2PreviousEmployer2EndDate { get; set; }
        public decimal Applicant2PreviousEmployer2Salary { get; set; }

        /// <summary>
        /// True when any of the ten per-applicant counts for arrears, IVA, CCJ, bankruptcy or
        /// default is above zero, or when HasOpportunityAdverseCredit is true. Negative counts
        /// count as none. None of the repossession fields is read, so a positive repossession count
        /// alone leaves this false. Applicant 2's counts are read even when IsJoint is false.
        /// </summary>
        public bool ApplicantsHaveAdverseCredit => Applicant1ArrearsNumber > 0 || Applicant2ArrearsNumber > 0 || Applicant1IvaNumber > 0 || Applicant2IvaNumber > 0 || Applicant1CCJNumber > 0 || Applicant2CCJNumber > 0 || Applicant1BankruptcyNumber > 0 || Applicant2BankruptcyNumber > 0 || Applicant1DefaultNumber > 0 || Applicant2DefaultNumber > 0 || HasOpportunityAdverseCredit;

        // Arrears
        public int Applicant1NumberOfArrearsInLast3Months { get; set; }
        /// <summary>
        /// The last-3-month and last-12-month counts are stored separately. They are not checked
        /// against each other or against Applicant1ArrearsNumber, which is the count
        /// ApplicantsHaveAdverseCredit reads.
        /// </summary>
        public int Applicant1NumberOfArrearsInLast12Months { get; set; }
        /// <summary>
        /// The most recent arrears date and settlement date carry rows 573 and 574, with
        /// empty-string ignore values. Both are unparsed strings.
        /// </summary>
        [MteData(RowNumber = 573, IgnoreValue = "")]
        public string Applicant1ArrearsMostRecentDate { get; set; }
        [MteData(RowNumber = 574, IgnoreValue = "")]
        public string Applicant1MostRecentArrearSettlementDate { get; set; }
        /// <summary>
        /// A stored decimal, not derived from the three arrears slots below. It defaults to 0.
        /// </summary>
        public decimal Applicant1ArrearsMostRecentAmount { get; set; }
        /// <summary>
        /// Nullable for applicant 1, so an unanswered question stays distinct from false. The
        /// matching applicant 2 field is a plain bool that defaults to false.
        /// </summary>
        public bool? Applicant1ArrearsAllSettled { get; set; }
        /// <summary>
        /// The first of three arrears slots. Amounts are decimals and dates are strings, and no
        /// getter reads any slot.
        /// </summary>
        public decimal Applicant1Arrears1Amount { get; set; }
        public string Applicant1Arrears1SettlementDate { get; set; }
        /// <summary>
        /// PaymentsMissed and PaymentsInArrears are nullable shorts, so an unknown count stays null
        /// rather than 0. Their range is limited to the short type.
        /// </summary>
        public short? Applicant1Arrears1PaymentsMissed { get; set; }
        public short? Applicant1Arrears1PaymentsInArrears { get; set; }
        public string Applicant1Arrears1DateRegistered { get; set; }
        /// <summary>
        /// Nullable, so an unknown answer about clearing on completion is kept apart from an
        /// explicit false.
        /// </summary>
        public bool? Applicant1Arrears1ClearedOnCompletion { get; set; }
        public decimal Applicant1Arrears2Amount { get; set; }
        public string Applicant1Arrears2SettlementDate { get; set; }
        public short? Applicant1Arrears2PaymentsMissed { get; set; }
        public short? Applicant1Arrears2PaymentsInArrears { get; set; }
        public string Applicant1Arrears2DateRegistered { get; set; }
        public bool? Applicant1Arrears2ClearedOnCompletion { get; set; }
        public decimal Applicant1Arrears3Amount { get; set; }
        public string Applicant1Arrears3SettlementDate { get; set; }
        public short? Applicant1Arrears3PaymentsMissed { get; set; }
        public short? Applicant1Arrears3PaymentsInArrears { get; set; }
        public string Applicant1Arrears3DateRegistered { get; set; }
        public bool? Applicant1Arrears3ClearedOnCompletion { get; set; }
        // Bankruptcy
        [MteData(RowNumber = 561, IgnoreValue = false)]
        public bool Applicant1BankruptcyAllDischarged { get; set; }
        /// <summary>
        /// Bankruptcy amounts and dates are strings here. The count that feeds
        /// ApplicantsHaveAdverseCredit is Applicant1BankruptcyNumber further down, not these detail
        /// fields.
        /// </summary>
        public string Applicant1MostRecentBankruptyDischargeDate { get; set; }
        /// <summary>
        /// The most recent bankruptcy amount is a string, unlike the decimal amounts used for CCJs
        /// and defaults, so it can hold text that is not a number.
        /// </summary>
        public string Applicant1MostRecentBankruptcyAmount { get; set; }
        public string Applicant1MostRecentBankruptcyDate { get; set; }
        public string Applicant1Bankruptcy1DischargeDate { get; set; }
        public string Applicant1Bankruptcy2DischargeDate { get; set; }
        /// <summary>
        /// Three discharge-date slots. Nothing relates them to the all-discharged flag tagged with
        /// row 561 just above.
        /// </summary>
        public string Applicant1Bankruptcy3DischargeDate { get; set; }
        // CCJ
        public int Applicant1CCJValueLastTwoYears { get; set; }
        /// <summary>
        /// Tagged with row 566 and an ignore value of false. This is a stored flag and is not
        /// derived from the settlement dates of the CCJ slots.
        /// </summary>
        [MteData(RowNumber = 566, IgnoreValue = false)]
        public bool Applicant1CCJAllSettled { get; set; }
        /// <summary>
        /// Three CCJ slots follow. Amounts are decimals and start and settlement dates are strings.
        /// The count read by ApplicantsHaveAdverseCredit is Applicant1CCJNumber.
        /// </summary>
        public decimal Applicant1MostRecentCCJAmount { get; set; }
        public string Applicant1MostRecentCCJSettlementDate { get; set; }
        public string Applicant1MostRecentCCJStartDate { get; set; }
        /// <summary>
        /// The CCJ amount in each slot defaults to 0, so an empty slot is only recognisable by its
        /// null date strings.
        /// </summary>
        public decimal Applicant1CCJ1Amount { get; set; }
        public string Applicant1CCJ1SettlementDate { get; set; }
        public string Applicant1CCJ1StartDate { get; set; }
        public decimal Applicant1CCJ2Amount { get; set; }
        public string Applicant1CCJ2SettlementDate { get; set; }
        public string Applicant1CCJ2StartDate { get; set; }
        public decimal Applicant1CCJ3Amount { get; set; }
        public string Applicant1CCJ3SettlementDate { get; set; }
        public string Applicant1CCJ3StartDate { get; set; }
        // Default
        public decimal Applicant1Default1Amount { get; set; }
        /// <summary>
        /// Three default slots with decimal amounts and string dates. Applicant1DefaultNumber
        /// further down is stored apart from them and is not counted from the filled slots.
        /// </summary>
        public string Applicant1Default1DateRegistered { get; set; }
        public string Applicant1Default1DateCleared { get; set; }
        public decimal Applicant1Default2Amount { get; set; }
        public string Applicant1Default2DateRegistered { get; set; }
        public string Applicant1Default2DateCleared { get; set; }
        public decimal Applicant1Default3Amount { get; set; }
        public string Applicant1Default3DateRegistered { get; set; }
        public string Applicant1Default3DateCleared { get; set; }
        /// <summary>
        /// The only true date type among the IVA fields, and nullable. The per-slot discharge and
        /// satisfied dates are strings, so nothing here keeps them in step with this value.
        /// </summary>
        public DateTime? Applicant1LatestIvaSatisfiedDate { get; set; }
        /// <summary>
        /// A stored flag that is not derived from the three IVA slots or from the IVA count.
        /// </summary>
        public bool Applicant1IvaAllSatisfied { get; set; }
        public string Applicant1Iva1DischargeDate { get; set; }
        public string Applicant1Iva1SatisfiedDate { get; set; }
        /// <summary>
        /// Years maintained is a plain int that defaults to 0. IsCurrent is nullable, so an unknown
        /// state differs from false.
        /// </summary>
        public int Applicant1Iva1YearsMaintained { get; set; }
        public bool? Applicant1Iva1IsCurrent { get; set; }
        public string Applicant1Iva2DischargeDate { get; set; }
        public string Applicant1Iva2SatisfiedDate { get; set; }
        public int Applicant1Iva2YearsMaintained { get; set; }
        public bool? Applicant1Iva2IsCurrent { get; set; }
        public string Applicant1Iva3DischargeDate { get; set; }
        public string Applicant1Iva3SatisfiedDate { get; set; }
        public int Applicant1Iva3YearsMaintained { get; set; }
        public bool? Applicant1Iva3IsCurrent { get; set; }
        /// <summary>
        /// Three repossession slots. ApplicantsHaveAdverseCredit reads none of these fields or
        /// Applicant1ReposessionNumber, so they do not change that flag.
        /// </summary>
        public decimal Applicant1Reposession1Amount { get; set; }
        public string Applicant1Reposession1StartDate { get; set; }
        public string Applicant1Reposession1DateSatisfied { get; set; }
        public string Applicant1Reposession1Lender { get; set; }
        /// <summary>
        /// DebtOutstanding is a plain bool, so an unset slot reads as no outstanding debt.
        /// </summary>
        public bool Applicant1Reposession1DebtOutstanding { get; set; }
        public decimal Applicant1Reposession2Amount { get; set; }
        public string Applicant1Reposession2StartDate { get; set; }
        public string Applicant1Reposession2DateSatisfied { get; set; }
        public string Applicant1Reposession2Lender { get; set; }
        public bool Applicant1Reposession2DebtOutstanding { get; set; }
        public decimal Applicant1Reposession3Amount { get; set; }
        public string Applicant1Reposession3StartDate { get; set; }
        public string Applicant1Reposession3DateSatisfied { get; set; }
        public string Applicant1Reposession3Lender { get; set; }
        public bool Applicant1Reposession3DebtOutstanding { get; set; }
        /// <summary>
        /// Tagged with row 570 and an ignore value of 0. This count, rather than the arrears slots,
        /// is what ApplicantsHaveAdverseCredit compares with zero.
        /// </summary>
        [MteData(RowNumber = 570, IgnoreValue = 0)]
        public int Applicant1ArrearsNumber { get; set; }
        /// <summary>
        /// Set directly and ORed into ApplicantsHaveAdverseCredit, so a true value here makes that
        /// flag true even when every per-applicant count is 0.
        /// </summary>
        public bool HasOpportunityAdverseCredit { get; set; }
        /// <summary>
        /// Tagged with row 560 and an ignore value of 0. This count is read by
        /// ApplicantsHaveAdverseCredit.
        /// </summary>
        [MteData(RowNumber = 560, IgnoreValue = 0)]
        public int Applicant1BankruptcyNumber { get; set; }
        /// <summary>
        /// Tagged with row 565 and an ignore value of 0. This count is read by
        /// ApplicantsHaveAdverseCredit.
        /// </summary>
        [MteData(RowNumber = 565, IgnoreValue = 0)]
        public int Applicant1CCJNumber { get; set; }
        /// <summary>
        /// The default and IVA counts have no row attribute, but ApplicantsHaveAdverseCredit reads
        /// both.
        /// </summary>
        public int Applicant1DefaultNumber { get; set; }
        public int Applicant1IvaNumber { get; set; }
        /// <summary>
        /// The repossession count has no row attribute and no getter reads it.
        /// </summary>
        public int Applicant1ReposessionNumber { get; set; }
        /// <summary>
        /// Applicant 2's credit history mirrors applicant 1's layout. Its counts are still read by
        /// ApplicantsHaveAdverseCredit on a single application.
        /// </summary>
        public int Applicant2NumberOfArrearsInLast3Months { get; set; }
        public int Applicant2NumberOfArrearsInLast12Months { get; set; }
        /// <summary>
        /// Rows 663 and 664 are given without an ignore value, unlike applicant 1's matching rows
        /// 573 and 574.
        /// </summary>
        [MteData(RowNumber = 663)]
        public string Applicant2ArrearsMostRecentDate { get; set; }
        [MteData(RowNumber = 664)]
        public string Applicant2MostRecentArrearSettlementDate { get; set; }
        public decimal Applicant2ArrearsMostRecentAmount { get; set; }
        /// <summary>
        /// A plain bool for applicant 2, so it cannot record an unanswered question and defaults to
        /// false.
        /// </summary>
        public bool Applicant2ArrearsAllSettled { get; set; }
        public decimal Applicant2Arrears1Amount { get; set; }
        public string Applicant2Arrears1SettlementDate { get; set; }
        public short? Applicant2Arrears1PaymentsMissed { get; set; }
        public short? Applicant2Arrears1PaymentsInArrears { get; set; }
        public string Applicant2Arrears1DateRegistered { get; set; }
        public bool? Applicant2Arrears1ClearedOnCompletion { get; set; }
        public decimal Applicant2Arrears2Amount { get; set; }
        public string Applicant2Arrears2SettlementDate { get; set; }
        public short? Applicant2Arrears2PaymentsMissed { get; set; }
        public short? Applicant2Arrears2PaymentsInArrears { get; set; }
        public string Applicant2Arrears2DateRegistered { get; set; }
        public bool? Applicant2Arrears2ClearedOnCompletion { get; set; }
        public decimal Applicant2Arrears3Amount { get; set; }
        public string Applicant2Arrears3SettlementDate { get; set; }
        public short? Applicant2Arrears3PaymentsMissed { get; set; }
        public short? Applicant2Arrears3PaymentsInArrears { get; set; }
        public string Applicant2Arrears3DateRegistered { get; set; }
        public bool? Applicant2Arrears3ClearedOnCompletion { get; set; }
        /// <summary>
        /// Tagged with row 651. This is a stored flag, separate from applicant 2's bankruptcy
        /// discharge-date slots.
        /// </summary>
        [MteData(RowNumber = 651, IgnoreValue = "")]
        public bool Applicant2BankruptcyAllDischarged { get; set; }
        /// <summary>
        /// Tagged with row 654 and an empty-string ignore value. The date is an unparsed string.
        /// </summary>
        [MteData(RowNumber = 654, IgnoreValue = "")]
        public string Applicant2MostRecentBankruptyDischargeDate { get; set; }
        public string Applicant2MostRecentBankruptcyAmount { get; set; }
        public string Applicant2MostRecentBankruptcyDate { get; set; }
        public string Applicant2Bankruptcy1DischargeDate { get; set; }
        public string Applicant2Bankruptcy2DischargeDate { get; set; }
        public string Applicant2Bankruptcy3DischargeDate { get; set; }
        /// <summary>
        /// Tagged with row 656. It is not derived from the CCJ slots below.
        /// </summary>
        [MteData(RowNumber = 656, IgnoreValue = "")]
        public bool Applicant2CCJAllSettled { get; set; }
        /// <summary>
        /// The most recent CCJ amount is a decimal that defaults to 0. Its settlement date, tagged
        /// with row 659, is a string.
        /// </summary>
        public decimal Applicant2MostRecentCCJAmount { get; set; }
        /// <summary>
        /// Tagged with row 659 and an empty-string ignore value.
        /// </summary>
        [MteData(RowNumber = 659, IgnoreValue = "")]
        public string Applicant2MostRecentCCJSettlementDate { get; set; }
        public string Applicant2MostRecentCCJStartDate { get; set; }
        public decimal Applicant2CCJ1Amount { get; set; }
        public string Applicant2CCJ1SettlementDate { get; set; }
        public string Applicant2CCJ1StartDate { get; set; }
        public decimal Applicant2CCJ2Amount { get; set; }
        public string Applicant2CCJ2SettlementDate { get; set; }
        public string Applicant2CCJ2StartDate { get; set; }
        public decimal Applicant2CCJ3Amount { get; set; }
        public string Applicant2CCJ3SettlementDate { get; set; }
        public string Applicant2CCJ3StartDate { get; set; }
        /// <summary>
        /// An int, so any fractional value is lost before it reaches this field. It is stored only.
        /// </summary>
        public int Applicant2CCJValueLastTwoYears { get; set; }
        public decimal Applicant2Default1Amount { get; set; }
        public string Applicant2Default1DateRegistered { get; set; }
        public string Applicant2Default1DateCleared { get; set; }
        public decimal Applicant2Default2Amount { get; set; }
        public string Applicant2Default2DateRegistered { get; set; }
        public string Applicant2Default2DateCleared { get; set; }
        public decimal Applicant2Default3Amount { get; set; }
        public string Applicant2Default3DateRegistered { get; set; }
        public string Applicant2Default3DateCleared { get; set; }
        /// <summary>
        /// Nullable date, kept apart from the string dates in the three IVA slots that follow.
        /// </summary>
        public DateTime? Applicant2LatestIvaSatisfiedDate { get; set; }
        public bool Applicant2IvaAllSatisfied { get; set; }
        public string Applicant2Iva1DischargeDate { get; set; }
        public string Applicant2Iva1SatisfiedDate { get; set; }
        public int Applicant2Iva1YearsMaintained { get; set; }
        public bool? Applicant2Iva1IsCurrent { get; set; }
        public string Applicant2Iva2DischargeDate { get; set; }
        public string Applicant2Iva2SatisfiedDate { get; set; }
        public int Applicant2Iva2YearsMaintained { get; set; }
        public bool? Applicant2Iva2IsCurrent { get; set; }
        public string Applicant2Iva3DischargeDate { get; set; }
        public string Applicant2Iva3SatisfiedDate { get; set; }
        public int Applicant2Iva3YearsMaintained { get; set; }
        public bool? Applicant2Iva3IsCurrent { get; set; }
        /// <summary>
        /// Applicant 2's repossession slots are not read by ApplicantsHaveAdverseCredit, just like
        /// applicant 1's.
        /// </summary>
        public decimal Applicant2Reposession1Amount { get; set; }
        public string Applicant2Reposession1StartDate { get; set; }
        public string Applicant2Reposession1DateSatisfied { get; set; }
        public string Applicant2Reposession1Lender { get; set; }
        public bool Applicant2Reposession1DebtOutstanding { get; set; }
        public decimal Applicant2Reposession2Amount { get; set; }
        public string Applicant2Reposession2StartDate { get; set; }
        public string Applicant2Reposession2DateSatisfied { get; set; }
        public string Applicant2Reposession2Lender { get; set; }
        public bool Applicant2Reposession2DebtOutstanding { get; set; }
        public decimal Applicant2Reposession3Amount { get; set; }
        public string Applicant2Reposession3StartDate { get; set; }
        public string Applicant2Reposession3DateSatisfied { get; set; }
        public string Applicant2Reposession3Lender { get; set; }
        public bool Applicant2Reposession3DebtOutstanding { get; set; }
        /// <summary>
        /// Rows 660, 650 and 655 for applicant 2's counts are given without an ignore value, unlike
        /// applicant 1's counts, which use 0. All three counts feed ApplicantsHaveAdverseCredit.
        /// </summary>
        [MteData(RowNumber = 660)]
        public int Applicant2ArrearsNumber { get; set; }
        /// <summary>
        /// Tagged with row 650. A positive value makes ApplicantsHaveAdverseCredit true.
        /// </summary>
        [MteData(RowNumber = 650)]
        public int Applicant2BankruptcyNumber { get; set; }
        /// <summary>
        /// Tagged with row 655. A positive value makes ApplicantsHaveAdverseCredit true.
        /// </summary>
        [MteData(RowNumber = 655)]
        public int Applicant2CCJNumber { get; set; }
        /// <summary>
        /// These counts have no row attribute but are read by ApplicantsHaveAdverseCredit.
        /// </summary>
        public int Applicant2DefaultNumber { get; set; }
        public int Applicant2IvaNumber { get; set; }
        /// <summary>
        /// Stored only. No getter reads applicant 2's repossession count.
        /// </summary>
        public int Applicant2ReposessionNumber { get; set; }
        /// <summary>
        /// A single solicitor shared by the quote, not per applicant. Only the phone number carries
        /// a row attribute, and the postcode halves below are computed.
        /// </summary>
        public string SolicitorContactName { get; set; }
        public string SolicitorCompanyName { get; set; }
        public string SolicitorAddressLine1 { get; set; }
        public string SolicitorAddressLine2 { get; set; }
        public string SolicitorAddressLine3 { get; set; }
        public string SolicitorAddressLine4 { get; set; }
        public string SolicitorCity { get; set; }
        public string SolicitorCounty { get; set; }
        /// <summary>
        /// Source for SolicitorPostcodeOutward and SolicitorPostcodeInward. Note the Outward/Inward
        /// naming here, where the applicant address getters use Out/In.
        /// </summary>
        public string SolicitorPostCode { get; set; }
        /// <summary>
        /// Tagged with row 114 and an empty-string ignore value. Unlike the applicant telephones,
        /// it is not split into prefix and local parts.
        /// </summary>
        [MteData(RowNumber = 114, IgnoreValue = "")]
        public string SolicitorPhone { get; set; }
        public string SolicitorFax { get; set; }
        public string SolicitorMobile { get; set; }
        public string SolicitorEmail { get; set; }

        /// <summary>
        /// Computed on each read from SolicitorPostCode. For example, "AB10 1XY" gives "AB10" here
        /// and "1XY" from SolicitorPostcodeInward.
        /// </summary>
        public string SolicitorPostcodeOutward
        {
            get
            {
                // A null SolicitorPostCode makes the null-conditional length null, so this test is
                // false and the empty branch runs without throwing.
                if (SolicitorPostCode?.Trim().Length >= 3)
                {
                    // Solicitor postcode split. Trimmed input of fewer than three characters
                    // gives an empty half.
                    return SolicitorPostCode.Trim().Substring(0, SolicitorPostCode.Trim().Length - 3).Trim();
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Inward half of the solicitor postcode. A trimmed value of exactly three characters is
        /// returned whole here, with an empty outward half.
        /// </summary>
        public string SolicitorPostcodeInward
        {
            get
            {
                if (SolicitorPostCode?.Trim().Length >= 3)
                {
                    // Inward half of the solicitor postcode, empty for the same short input.
                    return SolicitorPostCode.Trim().Substring(SolicitorPostCode.Trim().Length - 3);
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Applicant 1's accountant fields carry rows 135 to 143, with the contact name on 143 and
        /// the company name on 135. City, county, mobile and email have no row.
        /// </summary>
        [MteData(RowNumber = 143, IgnoreValue = "")]
        public string App1AccountantContactName { get; set; }
        [MteData(RowNumber = 135, IgnoreValue = "")]
        public string App1AccountantCompanyName { get; set; }
        [MteData(RowNumber = 136, IgnoreValue = "")]
        public string App1AccountantAddressLine1 { get; set; }
        [MteData(RowNumber = 137, IgnoreValue = "")]
        public string App1AccountantAddressLine2 { get; set; }
        [MteData(RowNumber = 138, IgnoreValue = "")]
        public string App1AccountantAddressLine3 { get; set; }
        [MteData(RowNumber = 139, IgnoreValue = "")]
        public string App1AccountantAddressLine4 { get; set; }
        /// <summary>
        /// City and county are untagged plain strings. No postcode split is computed for the
        /// accountant.
        /// </summary>
        public string App1AccountantCity { get; set; }
        public string App1AccountantCounty { get; set; }
        [MteData(RowNumber = 140, IgnoreValue = "")]
        public string App1AccountantPostCode { get; set; }
        [MteData(RowNumber = 141, IgnoreValue = "")]
        public string App1AccountantPhone { get; set; }
        [MteData(RowNumber = 142, IgnoreValue = "")]
        public string App1AccountantFax { get; set; }
        /// <summary>
        /// The accountant's mobile and email are stored only and carry no row attribute.
        /// </summary>
        public string App1AccountantMobile { get; set; }
        public string App1AccountantEmail { get; set; }
        /// <summary>
        /// Doctor details for applicant 1 are plain strings, with no row attributes and no computed
        /// postcode halves.
        /// </summary>
        public string App1DoctorContactName { get; set; }
        public string App1DoctorCompanyName { get; set; }
        public string App1DoctorAddressLine1 { get; set; }
        public string App1DoctorAddressLine2 { get; set; }
        public string App1DoctorAddressLine3 { get; set; }
        public string App1DoctorAddressLine4 { get; set; }
        public string App1DoctorCity { get; set; }
        public string App1DoctorCounty { get; set; }
        public string App1DoctorPostCode { get; set; }
        public string App1DoctorPhone { get; set; }
        public string App1DoctorFax { get; set; }
        public string App1DoctorMobile { get; set; }
        public string App1DoctorEmail { get; set; }
        /// <summary>
        /// A single estate agent for the quote. Its postcode feeds the two one-line getters below.
        /// </summary>
        public string EstateAgentContactName { get; set; }
        public string EstateAgentCompanyName { get; set; }
        public string EstateAgentAddressLine1 { get; set; }
        public string EstateAgentAddressLine2 { get; set; }
        public string EstateAgentAddressLine3 { get; set; }
        public string EstateAgentAddressLine4 { get; set; }
        public string EstateAgentCity { get; set; }
        public string EstateAgentCounty { get; set; }
        /// <summary>
        /// Source for EstateAgentPostcodeOutward and EstateAgentPostcodeInward, which use the same
        /// trim-then-split-at-length-minus-three rule as the applicant addresses.
        /// </summary>
        public string EstateAgentPostCode { get; set; }
        public string EstateAgentPhone { get; set; }
        public string EstateAgentFax { get; set; }
        public string EstateAgentMobile { get; set; }
        public string EstateAgentEmail { get; set; }
        /// <summary>
        /// Estate agent postcode split using the same trim-then-last-three rule. The outward half
        /// is empty for trimmed input under three characters.
        /// </summary>
        public string EstateAgentPostcodeOutward { get { if (EstateAgentPostCode?.Trim().Length >= 3) { return EstateAgentPostCode.Trim().Substring(0, EstateAgentPostCode.Trim().Length - 3).Trim(); } else { return string.Empty; } } }
        /// <summary>
        /// The inward half is empty for the same short input.
        /// </summary>
        public string EstateAgentPostcodeInward { get { if (EstateAgentPostCode?.Trim().Length >= 3) { return EstateAgentPostCode.Trim().Substring(EstateAgentPostCode.Trim().Length - 3); } else { return string.Empty; } } }
        /// <summary>
        /// Applicant 2's accountant fields have no row attributes and no computed postcode halves,
        /// unlike applicant 1's tagged accountant fields.
        /// </summary>
        public string App2AccountantContactName { get; set; }
        public string App2AccountantCompanyName { get; set; }
        public string App2AccountantAddressLine1 { get; set; }
        public string App2AccountantAddressLine2 { get; set; }
        public string App2AccountantAddressLine3 { get; set; }
        public string App2AccountantAddressLine4 { get; set; }
        public string App2AccountantCity { get; set; }
        public string App2AccountantCounty { get; set; }
        /// <summary>
        /// A stored postcode only. Nothing in this class splits it.
        /// </summary>
        public string App2AccountantPostCode { get; set; }
        public string App2AccountantPhone { get; set; }
        public string App2AccountantFax { get; set; }
        public string App2AccountantMobile { get; set; }
        public string App2AccountantEmail { get; set; }
        /// <summary>
        /// Doctor details for applicant 2 mirror applicant 1's and are likewise untagged.
        /// </summary>
        public string App2DoctorContactName { get; set; }
        public string App2DoctorCompanyName { get; set; }
        public string App2DoctorAddressLine1 { get; set; }
        public string App2DoctorAddressLine2 { get; set; }
        public string App2DoctorAddressLine3 { get; set; }
        public string App2DoctorAddressLine4 { get; set; }
        public string App2DoctorCity { get; set; }
        public string App2DoctorCounty { get; set; }
        public string App2DoctorPostCode { get; set; }
        public string App2DoctorPhone { get; set; }
        public string App2DoctorFax { get; set; }
        public string App2DoctorMobile { get; set; }
        public string App2DoctorEmail { get; set; }
        /// <summary>
        /// Six dependant slots per applicant, each holding a full-name string and a DOB string.
        /// Applicant1NumberOfDependants is stored separately and is not counted from the filled
        /// slots.
        /// </summary>
        public string Applicant1Dependant1FullName { get; set; }
        public string Applicant1Dependant1DOB { get; set; }
        public string Applicant1Dependant2FullName { get; set; }
        public string Applicant1Dependant2DOB { get; set; }
        public string Applicant1Dependant3FullName { get; set; }
        public string Applicant1Dependant3DOB { get; set; }
        public string Applicant1Dependant4FullName { get; set; }
        public string Applicant1Dependant4DOB { get; set; }
        public string Applicant1Dependant5FullName { get; set; }
        public string Applicant1Dependant5DOB { get; set; }
        public string Applicant1Dependant6FullName { get; set; }
        public string Applicant1Dependant6DOB { get; set; }
        /// <summary>
        /// A stored count with no row attribute. It can disagree with the number of filled
        /// dependant slots.
        /// </summary>
        public int Applicant1NumberOfDependants { get; set; }
        public string Applicant2Dependant1FullName { get; set; }
        public string Applicant2Dependant1DOB { get; set; }
        public string Applicant2Dependant2FullName { get; set; }
        public string Applicant2Dependant2DOB { get; set; }
        public string Applicant2Dependant3FullName { get; set; }
        public string Applicant2Dependant3DOB { get; set; }
        public string Applicant2Dependant4FullName { get; set; }
        public string Applicant2Dependant4DOB { get; set; }
        public string Applicant2Dependant5FullName { get; set; }
        public string Applicant2Dependant5DOB { get; set; }
        public string Applicant2Dependant6FullName { get; set; }
        public string Applicant2Dependant6DOB { get; set; }
        /// <summary>
        /// Tagged with row 355 and an ignore value of 0. Applicant 1's count carries no attribute.
        /// </summary>
        [MteData(RowNumber = 355, IgnoreValue = 0)]
        public int Applicant2NumberOfDependants { get; set; }
        /// <summary>
        /// The first of four existing-mortgage slots. Owner is compared with "Client2" by the two
        /// applicant 2 getters further down, so the text in Owner decides which slot, if any,
        /// counts as applicant 2's.
        /// </summary>
        public long ExistingMortgage1Id { get; set; }
        public string ExistingMortgage1Owner { get; set; }
        public string ExistingMortgage1Address1 { get; set; }
        public string ExistingMortgage1Address2 { get; set; }
        public string ExistingMortgage1Address3 { get; set; }
        public string ExistingMortgage1Address4 { get; set; }
        public string ExistingMortgage1CityTown { get; set; }
        /// <summary>
        /// The existing mortgage's postcode is stored whole. There are no computed halves for these
        /// slots.
        /// </summary>
        public string ExistingMortgage1PostCode { get; set; }
        /// <summary>
        /// LoanAmount, read together with PurchasePrice by the applicant 2 getters when this slot's
        /// Owner matches.
        /// </summary>
        public decimal ExistingMortgage1LoanAmount { get; set; }
        public decimal ExistingMortgage1RemainingTerm { get; set; }
        /// <summary>
        /// Balance and LoanAmount are separate decimals. Neither getter reads the balance.
        /// </summary>
        public decimal ExistingMortgage1Balance { get; set; }
        public string ExistingMortgage1Lender { get; set; }
        public decimal ExistingMortgage1MonthlyRepayment { get; set; }
        public string ExistingMortgage1RepaymentType { get; set; }
        /// <summary>
        /// The interest rate is a decimal whose scale, whether a percentage or a fraction, is
        /// whatever the caller stored.
        /// </summary>
        public decimal ExistingMortgage1InterestRate { get; set; }
        public decimal ExistingMortgage1PurchasePrice { get; set; }
        public decimal ExistingMortgage1Deposit { get; set; }
        public string ExistingMortgage1PurchaseType { get; set; }
        public string ExistingMortgage1MortgageType { get; set; }
        public string ExistingMortgage1AccountNumber { get; set; }
        /// <summary>
        /// Portability and redemption flags are plain bools that default to false in an unused
        /// slot.
        /// </summary>
        public bool ExistingMortgage1IsPortable { get; set; }
        public bool ExistingMortgage1HasRedemptionPenalty { get; set; }
        /// <summary>
        /// Redemption end date and details are strings with no parsing.
        /// </summary>
        public string ExistingMortgage1RedemptionEndDate { get; set; }
        public string ExistingMortgage1RedemptionDetails { get; set; }
        public bool ExistingMortgage1WillPayRedemption { get; set; }
        /// <summary>
        /// Slot 2 is checked by the applicant 2 getters only when slot 1's Owner does not match
        /// "Client2".
        /// </summary>
        public long ExistingMortgage2Id { get; set; }
        public string ExistingMortgage2Owner { get; set; }
        public string ExistingMortgage2Address1 { get; set; }
        public string ExistingMortgage2Address2 { get; set; }
        public string ExistingMortgage2Address3 { get; set; }
        public string ExistingMortgage2Address4 { get; set; }
        public string ExistingMortgage2CityTown { get; set; }
        public string ExistingMortgage2PostCode { get; set; }
        public decimal ExistingMortgage2LoanAmount { get; set; }
        public decimal ExistingMortgage2RemainingTerm { get; set; }
        public decimal ExistingMortgage2Balance { get; set; }
        public string ExistingMortgage2Lender { get; set; }
        public decimal ExistingMortgage2MonthlyRepayment { get; set; }
        public string ExistingMortgage2RepaymentType { get; set; }
        public decimal ExistingMortgage2InterestRate { get; set; }
        public decimal ExistingMortgage2PurchasePrice { get; set; }
        public decimal ExistingMortgage2Deposit { get; set; }
        public string ExistingMortgage2PurchaseType { get; set; }
        public string ExistingMortgage2MortgageType { get; set; }
        public string ExistingMortgage2AccountNumber { get; set; }
        public bool ExistingMortgage2IsPortable { get; set; }
        public bool ExistingMortgage2HasRedemptionPenalty { get; set; }
        public string ExistingMortgage2RedemptionEndDate { get; set; }
        public string ExistingMortgage2RedemptionDetails { get; set; }
        public bool ExistingMortgage2WillPayRedemption { get; set; }
        /// <summary>
        /// Slot 3 is reached in the applicant 2 getters only when neither slot 1 nor slot 2 is
        /// owned by "Client2".
        /// </summary>
        public long ExistingMortgage3Id { get; set; }
        public string ExistingMortgage3Owner { get; set; }
        public string ExistingMortgage3Address1 { get; set; }
        public string ExistingMortgage3Address2 { get; set; }
        public string ExistingMortgage3Address3 { get; set; }
        public string ExistingMortgage3Address4 { get; set; }
        public string ExistingMortgage3CityTown { get; set; }
        public string ExistingMortgage3PostCode { get; set; }
        public decimal ExistingMortgage3LoanAmount { get; set; }
        public decimal ExistingMortgage3RemainingTerm { get; set; }
        public decimal ExistingMortgage3Balance { get; set; }
        public string ExistingMortgage3Lender { get; set; }
        public decimal ExistingMortgage3MonthlyRepayment { get; set; }
        public string ExistingMortgage3RepaymentType { get; set; }
        public decimal ExistingMortgage3InterestRate { get; set; }
        public decimal ExistingMortgage3PurchasePrice { get; set; }
        public decimal ExistingMortgage3Deposit { get; set; }
        public string ExistingMortgage3PurchaseType { get; set; }
        public string ExistingMortgage3MortgageType { get; set; }
        public string ExistingMortgage3AccountNumber { get; set; }
        public bool ExistingMortgage3IsPortable { get; set; }
        public bool ExistingMortgage3HasRedemptionPenalty { get; set; }
        public string ExistingMortgage3RedemptionEndDate { get; set; }
        public string ExistingMortgage3RedemptionDetails { get; set; }
        public bool ExistingMortgage3WillPayRedemption { get; set; }
        /// <summary>
        /// Slot 4 is the last slot checked. A fifth existing mortgage has nowhere to go in this
        /// class.
        /// </summary>
        public long ExistingMortgage4Id { get; set; }
        public string ExistingMortgage4Owner { get; set; }
        public string ExistingMortgage4Address1 { get; set; }
        public string ExistingMortgage4Address2 { get; set; }
        public string ExistingMortgage4Address3 { get; set; }
        public string ExistingMortgage4Address4 { get; set; }
        public string ExistingMortgage4CityTown { get; set; }
        public string ExistingMortgage4PostCode { get; set; }
        public decimal ExistingMortgage4LoanAmount { get; set; }
        public decimal ExistingMortgage4RemainingTerm { get; set; }
        public decimal ExistingMortgage4Balance { get; set; }
        public string ExistingMortgage4Lender { get; set; }
        public decimal ExistingMortgage4MonthlyRepayment { get; set; }
        public string ExistingMortgage4RepaymentType { get; set; }
        public decimal ExistingMortgage4InterestRate { get; set; }
        public decimal ExistingMortgage4PurchasePrice { get; set; }
        public decimal ExistingMortgage4Deposit { get; set; }
        public string ExistingMortgage4PurchaseType { get; set; }
        public string ExistingMortgage4MortgageType { get; set; }
        public string ExistingMortgage4AccountNumber { get; set; }
        public bool ExistingMortgage4IsPortable { get; set; }
        public bool ExistingMortgage4HasRedemptionPenalty { get; set; }
        public string ExistingMortgage4RedemptionEndDate { get; set; }
        public string ExistingMortgage4RedemptionDetails { get; set; }
        public bool ExistingMortgage4WillPayRedemption { get; set; }
        /// <summary>
        /// A stored count that the applicant 2 getters below do not read. They check all four slots
        /// whatever this holds.
        /// </summary>
        public int ExistingMortgageNumber { get; set; }

        /// <summary>
        /// Tagged with row 670 and an ignore value of 0. Returns the loan amount of the first
        /// existing mortgage owned by "Client2", or 0.
        /// </summary>
        [MteData(RowNumber = 670, IgnoreValue = 0)]
        public decimal ExitingMortgageApplicant2LoanAmount
        {
            get
            {
                // A single application returns 0 even when some slot's Owner is "Client2".
                if (!this.IsJoint)
                {
                    return 0;
                }

                // Slots are tried in order 1 to 4, and the first whose Owner equals "Client2",
                // ignoring case, wins. For example, with slots 2 and 4 owned by "client2" and
                // loans of 150000 and 90000, the result is 150000. A matching slot with a loan of
                // 0 still returns 0 and stops the search.
                if (!string.IsNullOrEmpty(this.ExistingMortgage1Owner) && ExistingMortgage1Owner.Equals("Client2", StringComparison.OrdinalIgnoreCase))
                {
                    return this.ExistingMortgage1LoanAmount;
                }
                if (!string.IsNullOrEmpty(this.ExistingMortgage2Owner) && ExistingMortgage2Owner.Equals("Client2", StringComparison.OrdinalIgnoreCase))
                {
                    return this.ExistingMortgage2LoanAmount;
                }
                if (!string.IsNullOrEmpty(this.ExistingMortgage3Owner) && ExistingMortgage3Owner.Equals("Client2", StringComparison.OrdinalIgnoreCase))
                {
                    return this.ExistingMortgage3LoanAmount;
                }

                if (!string.IsNullOrEmpty(this.ExistingMortgage4Owner) && ExistingMortgage4Owner.Equals("Client2", StringComparison.OrdinalIgnoreCase))
                {
                    return this.ExistingMortgage4LoanAmount;
                }

                // With no slot owned by "Client2", the result is 0, the same as the attribute's
                // ignore value.
                return 0;
            }
        }

        /// <summary>
        /// Tagged with row 672 and an ignore value of 0. It uses the same owner test and slot order
        /// as the loan-amount getter, so both figures always come from the same slot.
        /// </summary>
        [MteData(RowNumber = 672, IgnoreValue = 0)]
        public decimal ExistingMortgageApplicant2PurchasePrice
        {
            get
            {
                // Like the loan-amount getter, this returns 0 whenever Applicant2Id is 0 or less.
                if (!this.IsJoint)
                {
                    return 0;
                }

                // The Owner comparison is exact apart from letter case, so " Client2" with a
                // space, or "Client 2", does not match.
                if (!string.IsNullOrEmpty(this.ExistingMortgage1Owner) && ExistingMortgage1Owner.Equals("Client2", StringComparison.OrdinalIgnoreCase))
                {
                    return this.ExistingMortgage1PurchasePrice;
                }
                if (!string.IsNullOrEmpty(this.ExistingMortgage2Owner) && ExistingMortgage2Owner.Equals("Client2", StringComparison.OrdinalIgnoreCase))
                {
                    return this.ExistingMortgage2PurchasePrice;
                }
                if (!string.IsNullOrEmpty(this.ExistingMortgage3Owner) && ExistingMortgage3Owner.Equals("Client2", StringComparison.OrdinalIgnoreCase))
                {
                    return this.ExistingMortgage3PurchasePrice;
                }

                if (!string.IsNullOrEmpty(this.ExistingMortgage4Owner) && ExistingMortgage4Owner.Equals("Client2", StringComparison.OrdinalIgnoreCase))
                {
                    return this.ExistingMortgage4PurchasePrice;
                }

                return 0;
            }
        }

        /// <summary>
        /// Applicant1TotalMonthlyOutgoings is stored, not summed from the itemised outgoings below,
        /// so it can differ from their total. TotalMonthlyOutgoingsAndLiabilitiesApp1 reads this
        /// stored total.
        /// </summary>
        public decimal Applicant1TotalMonthlyOutgoings { get; set; }
        public decimal Applicant1OutgoingsMortgage { get; set; }
        public decimal Applicant1OutgoingsRent { get; set; }
        public decimal Applicant1OutgoingsCouncilTax { get; set; }
        public decimal Applicant1OutgoingsGas { get; set; }
        public decimal Applicant1OutgoingsElectricity { get; set; }
        public decimal Applicant1OutgoingsWater { get; set; }
        public decimal Applicant1OutgoingsTelephone { get; set; }
        public decimal Applicant1OutgoingsTvSatelliteInternet { get; set; }
        public decimal Applicant1OutgoingsMaintenance { get; set; }
        public decimal Applicant1OutgoingsFood { get; set; }
        public decimal Applicant1OutgoingsClothing { get; set; }
        public decimal Applicant1OutgoingsOtherBasicQuality { get; set; }
        public decimal Applicant1OutgoingsOtherLiability { get; set; }
        /// <summary>
        /// Tagged with row 534 and an ignore value of 0. Applicant 2's matching outgoing has no
        /// attribute.
        /// </summary>
        [MteData(RowNumber = 534, IgnoreValue = 0)]
        public decimal Applicant1OutgoingsCarOrTravellingExpenses { get; set; }
        public decimal Applicant1OutgoingsLifeOrGeneralInsurancePremium { get; set; }
        public decimal Applicant1OutgoingsSchoolFees { get; set; }
        /// <summary>
        /// LivingExpenses sits beside the itemised categories. Nothing here stops its amount also
        /// being counted in the separate items.
        /// </summary>
        public decimal Applicant1OutgoingsLivingExpenses { get; set; }
        public decimal Applicant1OutgoingsOther { get; set; }
        public decimal Applicant1OutgoingsGym { get; set; }
        public decimal Applicant1OutgoingsHolidays { get; set; }
        public decimal Applicant1OutgoingsEntertainment { get; set; }
        public decimal Applicant1OutgoingsOtherNonEssential { get; set; }
        /// <summary>
        /// Tagged with row 522 and an ignore value of 0. This is an outgoing, separate from the
        /// hire-purchase summary set through SetHirePurchasesLoandsOrRentalAgreementsSummary.
        /// </summary>
        [MteData(RowNumber = 522, IgnoreValue = 0)]
        public decimal Applicant1OutgoingsPersonalLoans { get; set; }
        /// <summary>
        /// Tagged with row 517 and an ignore value of 0. It is stored apart from the credit-card
        /// count and total that SetCreditCardLiabilitySummary writes to rows 516 and 518.
        /// </summary>
        [MteData(RowNumber = 517, IgnoreValue = 0)]
        public decimal Applicant1OutgoingsCreditCards { get; set; }

        /// <summary>
        /// The sum of the two stored totals for applicant 1, recomputed on each read. For example,
        /// outgoings of 1200 and liabilities of 350 give 1550. The itemised fields are not added
        /// in.
        /// </summary>
        public decimal TotalMonthlyOutgoingsAndLiabilitiesApp1 => Applicant1TotalMonthlyOutgoings + Applicant1TotalMonthlyLiabilities;
        /// <summary>
        /// The same sum for applicant 2. It returns the stored totals even when IsJoint is false,
        /// which is 0 if both are unset.
        /// </summary>
        public decimal TotalMonthlyOutgoingsAndLiabilitiesApp2 => Applicant2TotalMonthlyOutgoings + Applicant2TotalMonthlyLiabilities;

        /// <summary>
        /// Applicant 2's stored outgoings total, read by TotalMonthlyOutgoingsAndLiabilitiesApp2.
        /// Like applicant 1's, it is not derived from the items below.
        /// </summary>
        public decimal Applicant2TotalMonthlyOutgoings { get; set; }
        public decimal Applicant2OutgoingsMortgage { get; set; }
        public decimal Applicant2OutgoingsRent { get; set; }
        public decimal Applicant2OutgoingsCouncilTax { get; set; }
        public decimal Applicant2OutgoingsGas { get; set; }
        public decimal Applicant2OutgoingsElectricity { get; set; }
        public decimal Applicant2OutgoingsWater { get; set; }
        public decimal Applicant2OutgoingsTelephone { get; set; }
        public decimal Applicant2OutgoingsTvSatelliteInternet { get; set; }
        public decimal Applicant2OutgoingsMaintenance { get; set; }
        public decimal Applicant2OutgoingsFood { get; set; }
        public decimal Applicant2OutgoingsClothing { get; set; }
        public decimal Applicant2OutgoingsOtherBasicQuality { get; set; }
        public decimal Applicant2OutgoingsOtherLiability { get; set; }
        public decimal Applicant2OutgoingsCarOrTravellingExpenses { get; set; }
        public decimal Applicant2OutgoingsLifeOrGeneralInsurancePremium { get; set; }
        public decimal Applicant2OutgoingsSchoolFees { get; set; }
        public decimal Applicant2OutgoingsLivingExpenses { get; set; }
        public decimal Applicant2OutgoingsOther { get; set; }
        public decimal Applicant2OutgoingsGym { get; set; }
        public decimal Applicant2OutgoingsHolidays { get; set; }
        public decimal Applicant2OutgoingsEntertainment { get; set; }
        public decimal Applicant2OutgoingsOtherNonEssential { get; set; }
        /// <summary>
        /// Tagged with row 611 and an ignore value of 0.
        /// </summary>
        [MteData(RowNumber = 611, IgnoreValue = 0)]
        public decimal Applicant2OutgoingsPersonalLoans { get; set; }
        /// <summary>
        /// Tagged with row 607 and an ignore value of 0. It is stored apart from applicant 2's
        /// credit-card summary on rows 606 and 608.
        /// </summary>
        [MteData(RowNumber = 607, IgnoreValue = 0)]
        public decimal Applicant2OutgoingsCreditCards { get; set; }
        /// <summary>
        /// Stored, not summed from the fifteen liability slots.
        /// TotalMonthlyOutgoingsAndLiabilitiesApp1 adds it to the outgoings total.
        /// </summary>
        public decimal Applicant1TotalMonthlyLiabilities { get; set; }
        /// <summary>
        /// The first of fifteen liability slots per applicant. Each slot has fifteen members. Ids,
        /// terms and dates are strings and amounts are decimals. Owner is a free string apart from
        /// the Applicant1 prefix, so nothing here ties a slot's owner to the applicant whose block
        /// it sits in.
        /// </summary>
        public string Applicant1Liability1Id { get; set; }
        public string Applicant1Liability1AccountNumber { get; set; }
        public string Applicant1Liability1Owner { get; set; }
        public string Applicant1Liability1Category { get; set; }
        public string Applicant1Liability1Description { get; set; }
        /// <summary>
        /// The monthly repayments in the slots are not added into Applicant1TotalMonthlyLiabilities
        /// by this class, so a caller that changes a slot must update the total itself.
        /// </summary>
        public decimal Applicant1Liability1MonthlyRepayment { get; set; }
        public string Applicant1Liability1RepaymentType { get; set; }
        /// <summary>
        /// The amount outstanding and the original loan amount are separate decimals, and nothing
        /// checks that one is at most the other.
        /// </summary>
        public decimal Applicant1Liability1AmountOutstanding { get; set; }
        public string Applicant1Liability1Lender { get; set; }
        public string Applicant1Liability1Term { get; set; }
        public string Applicant1Liability1StartDate { get; set; }
        public string Applicant1Liability1EndDate { get; set; }
        /// <summary>
        /// A plain bool that defaults to false, so an unused slot reads as not protected.
        /// </summary>
        public bool Applicant1Liability1IsProtected { get; set; }
        public decimal Applicant1Liability1EarlyRedemptionCharge { get; set; }
        /// <summary>
        /// LoanAmount is the last member of each slot. An unused slot shows 0 in every decimal.
        /// </summary>
        public decimal Applicant1Liability1LoanAmount { get; set; }
        /// <summary>
        /// From slot 2 on, Owner is declared before Id. Only the order of declaration differs, and
        /// every slot has the same fifteen members.
        /// </summary>
        public string Applicant1Liability2Owner { get; set; }
        public string Applicant1Liability2Id { get; set; }
        public string Applicant1Liability2AccountNumber { get; set; }
        public string Applicant1Liability2Category { get; set; }
        public string Applicant1Liability2Description { get; set; }
        public decimal Applicant1Liability2MonthlyRepayment { get; set; }
        public string Applicant1Liability2RepaymentType { get; set; }
        public decimal Applicant1Liability2AmountOutstanding { get; set; }
        public string Applicant1Liability2Lender { get; set; }
        public string Applicant1Liability2Term { get; set; }
        public string Applicant1Liability2StartDate { get; set; }
        public string Applicant1Liability2EndDate { get; set; }
        public bool Applicant1Liability2IsProtected { get; set; }
        public decimal Applicant1Liability2EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability2LoanAmount { get; set; }
        public string Applicant1Liability3Owner { get; set; }
        public string Applicant1Liability3Id { get; set; }
        public string Applicant1Liability3AccountNumber { get; set; }
        public string Applicant1Liability3Category { get; set; }
        public string Applicant1Liability3Description { get; set; }
        public decimal Applicant1Liability3MonthlyRepayment { get; set; }
        public string Applicant1Liability3RepaymentType { get; set; }
        public decimal Applicant1Liability3AmountOutstanding { get; set; }
        public string Applicant1Liability3Lender { get; set; }
        public string Applicant1Liability3Term { get; set; }
        public string Applicant1Liability3StartDate { get; set; }
        public string Applicant1Liability3EndDate { get; set; }
        public bool Applicant1Liability3IsProtected { get; set; }
        public decimal Applicant1Liability3EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability3LoanAmount { get; set; }
        public string Applicant1Liability4Owner { get; set; }
        public string Applicant1Liability4Id { get; set; }
        public string Applicant1Liability4AccountNumber { get; set; }
        public string Applicant1Liability4Category { get; set; }
        public string Applicant1Liability4Description { get; set; }
        public decimal Applicant1Liability4MonthlyRepayment { get; set; }
        public string Applicant1Liability4RepaymentType { get; set; }
        public decimal Applicant1Liability4AmountOutstanding { get; set; }
        public string Applicant1Liability4Lender { get; set; }
        public string Applicant1Liability4Term { get; set; }
        public string Applicant1Liability4StartDate { get; set; }
        public string Applicant1Liability4EndDate { get; set; }
        public bool Applicant1Liability4IsProtected { get; set; }
        public decimal Applicant1Liability4EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability4LoanAmount { get; set; }
        public string Applicant1Liability5Owner { get; set; }
        public string Applicant1Liability5Id { get; set; }
        public string Applicant1Liability5AccountNumber { get; set; }
        public string Applicant1Liability5Category { get; set; }
        public string Applicant1Liability5Description { get; set; }
        public decimal Applicant1Liability5MonthlyRepayment { get; set; }
        public string Applicant1Liability5RepaymentType { get; set; }
        public decimal Applicant1Liability5AmountOutstanding { get; set; }
        public string Applicant1Liability5Lender { get; set; }
        public string Applicant1Liability5Term { get; set; }
        public string Applicant1Liability5StartDate { get; set; }
        public string Applicant1Liability5EndDate { get; set; }
        public bool Applicant1Liability5IsProtected { get; set; }
        public decimal Applicant1Liability5EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability5LoanAmount { get; set; }
        public string Applicant1Liability6Owner { get; set; }
        public string Applicant1Liability6Id { get; set; }
        public string Applicant1Liability6AccountNumber { get; set; }
        public string Applicant1Liability6Category { get; set; }
        public string Applicant1Liability6Description { get; set; }
        public decimal Applicant1Liability6MonthlyRepayment { get; set; }
        public string Applicant1Liability6RepaymentType { get; set; }
        public decimal Applicant1Liability6AmountOutstanding { get; set; }
        public string Applicant1Liability6Lender { get; set; }
        public string Applicant1Liability6Term { get; set; }
        public string Applicant1Liability6StartDate { get; set; }
        public string Applicant1Liability6EndDate { get; set; }
        public bool Applicant1Liability6IsProtected { get; set; }
        public decimal Applicant1Liability6EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability6LoanAmount { get; set; }
        public string Applicant1Liability7Owner { get; set; }
        public string Applicant1Liability7Id { get; set; }
        public string Applicant1Liability7AccountNumber { get; set; }
        public string Applicant1Liability7Category { get; set; }
        public string Applicant1Liability7Description { get; set; }
        public decimal Applicant1Liability7MonthlyRepayment { get; set; }
        public string Applicant1Liability7RepaymentType { get; set; }
        public decimal Applicant1Liability7AmountOutstanding { get; set; }
        public string Applicant1Liability7Lender { get; set; }
        public string Applicant1Liability7Term { get; set; }
        public string Applicant1Liability7StartDate { get; set; }
        public string Applicant1Liability7EndDate { get; set; }
        public bool Applicant1Liability7IsProtected { get; set; }
        public decimal Applicant1Liability7EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability7LoanAmount { get; set; }
        public string Applicant1Liability8Owner { get; set; }
        public string Applicant1Liability8Id { get; set; }
        public string Applicant1Liability8AccountNumber { get; set; }
        public string Applicant1Liability8Category { get; set; }
        public string Applicant1Liability8Description { get; set; }
        public decimal Applicant1Liability8MonthlyRepayment { get; set; }
        public string Applicant1Liability8RepaymentType { get; set; }
        public decimal Applicant1Liability8AmountOutstanding { get; set; }
        public string Applicant1Liability8Lender { get; set; }
        public string Applicant1Liability8Term { get; set; }
        public string Applicant1Liability8StartDate { get; set; }
        public string Applicant1Liability8EndDate { get; set; }
        public bool Applicant1Liability8IsProtected { get; set; }
        public decimal Applicant1Liability8EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability8LoanAmount { get; set; }
        public string Applicant1Liability9Owner { get; set; }
        public string Applicant1Liability9Id { get; set; }
        public string Applicant1Liability9AccountNumber { get; set; }
        public string Applicant1Liability9Category { get; set; }
        public string Applicant1Liability9Description { get; set; }
        public decimal Applicant1Liability9MonthlyRepayment { get; set; }
        public string Applicant1Liability9RepaymentType { get; set; }
        public decimal Applicant1Liability9AmountOutstanding { get; set; }
        public string Applicant1Liability9Lender { get; set; }
        public string Applicant1Liability9Term { get; set; }
        public string Applicant1Liability9StartDate { get; set; }
        public string Applicant1Liability9EndDate { get; set; }
        public bool Applicant1Liability9IsProtected { get; set; }
        public decimal Applicant1Liability9EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability9LoanAmount { get; set; }
        public string Applicant1Liability10Owner { get; set; }
        public string Applicant1Liability10Id { get; set; }
        public string Applicant1Liability10AccountNumber { get; set; }
        public string Applicant1Liability10Category { get; set; }
        public string Applicant1Liability10Description { get; set; }
        public decimal Applicant1Liability10MonthlyRepayment { get; set; }
        public string Applicant1Liability10RepaymentType { get; set; }
        public decimal Applicant1Liability10AmountOutstanding { get; set; }
        public string Applicant1Liability10Lender { get; set; }
        public string Applicant1Liability10Term { get; set; }
        public string Applicant1Liability10StartDate { get; set; }
        public string Applicant1Liability10EndDate { get; set; }
        public bool Applicant1Liability10IsProtected { get; set; }
        public decimal Applicant1Liability10EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability10LoanAmount { get; set; }
        public string Applicant1Liability11Owner { get; set; }
        public string Applicant1Liability11Id { get; set; }
        public string Applicant1Liability11AccountNumber { get; set; }
        public string Applicant1Liability11Category { get; set; }
        public string Applicant1Liability11Description { get; set; }
        public decimal Applicant1Liability11MonthlyRepayment { get; set; }
        public string Applicant1Liability11RepaymentType { get; set; }
        public decimal Applicant1Liability11AmountOutstanding { get; set; }
        public string Applicant1Liability11Lender { get; set; }
        public string Applicant1Liability11Term { get; set; }
        public string Applicant1Liability11StartDate { get; set; }
        public string Applicant1Liability11EndDate { get; set; }
        public bool Applicant1Liability11IsProtected { get; set; }
        public decimal Applicant1Liability11EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability11LoanAmount { get; set; }
        public string Applicant1Liability12Owner { get; set; }
        public string Applicant1Liability12Id { get; set; }
        public string Applicant1Liability12AccountNumber { get; set; }
        public string Applicant1Liability12Category { get; set; }
        public string Applicant1Liability12Description { get; set; }
        public decimal Applicant1Liability12MonthlyRepayment { get; set; }
        public string Applicant1Liability12RepaymentType { get; set; }
        public decimal Applicant1Liability12AmountOutstanding { get; set; }
        public string Applicant1Liability12Lender { get; set; }
        public string Applicant1Liability12Term { get; set; }
        public string Applicant1Liability12StartDate { get; set; }
        public string Applicant1Liability12EndDate { get; set; }
        public bool Applicant1Liability12IsProtected { get; set; }
        public decimal Applicant1Liability12EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability12LoanAmount { get; set; }
        public string Applicant1Liability13Owner { get; set; }
        public string Applicant1Liability13Id { get; set; }
        public string Applicant1Liability13AccountNumber { get; set; }
        public string Applicant1Liability13Category { get; set; }
        public string Applicant1Liability13Description { get; set; }
        public decimal Applicant1Liability13MonthlyRepayment { get; set; }
        public string Applicant1Liability13RepaymentType { get; set; }
        public decimal Applicant1Liability13AmountOutstanding { get; set; }
        public string Applicant1Liability13Lender { get; set; }
        public string Applicant1Liability13Term { get; set; }
        public string Applicant1Liability13StartDate { get; set; }
        public string Applicant1Liability13EndDate { get; set; }
        public bool Applicant1Liability13IsProtected { get; set; }
        public decimal Applicant1Liability13EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability13LoanAmount { get; set; }
        public string Applicant1Liability14Owner { get; set; }
        public string Applicant1Liability14Id { get; set; }
        public string Applicant1Liability14AccountNumber { get; set; }
        public string Applicant1Liability14Category { get; set; }
        public string Applicant1Liability14Description { get; set; }
        public decimal Applicant1Liability14MonthlyRepayment { get; set; }
        public string Applicant1Liability14RepaymentType { get; set; }
        public decimal Applicant1Liability14AmountOutstanding { get; set; }
        public string Applicant1Liability14Lender { get; set; }
        public string Applicant1Liability14Term { get; set; }
        public string Applicant1Liability14StartDate { get; set; }
        public string Applicant1Liability14EndDate { get; set; }
        public bool Applicant1Liability14IsProtected { get; set; }
        public decimal Applicant1Liability14EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability14LoanAmount { get; set; }
        public string Applicant1Liability15Owner { get; set; }
        public string Applicant1Liability15Id { get; set; }
        public string Applicant1Liability15AccountNumber { get; set; }
        public string Applicant1Liability15Category { get; set; }
        public string Applicant1Liability15Description { get; set; }
        public decimal Applicant1Liability15MonthlyRepayment { get; set; }
        public string Applicant1Liability15RepaymentType { get; set; }
        public decimal Applicant1Liability15AmountOutstanding { get; set; }
        public string Applicant1Liability15Lender { get; set; }
        public string Applicant1Liability15Term { get; set; }
        public string Applicant1Liability15StartDate { get; set; }
        public string Applicant1Liability15EndDate { get; set; }
        public bool Applicant1Liability15IsProtected { get; set; }
        public decimal Applicant1Liability15EarlyRedemptionCharge { get; set; }
        public decimal Applicant1Liability15LoanAmount { get; set; }
        /// <summary>
        /// Applicant 2's stored liabilities total, read by TotalMonthlyOutgoingsAndLiabilitiesApp2.
        /// It is not derived from the fifteen slots that follow.
        /// </summary>
        public decimal Applicant2TotalMonthlyLiabilities { get; set; }
        /// <summary>
        /// Applicant 2's fifteen liability slots mirror applicant 1's, with Owner declared first in
        /// every slot.
        /// </summary>
        public string Applicant2Liability1Owner { get; set; }
        public string Applicant2Liability1Id { get; set; }
        public string Applicant2Liability1AccountNumber { get; set; }
        public string Applicant2Liability1Category { get; set; }
        public string Applicant2Liability1Description { get; set; }
        public decimal Applicant2Liability1MonthlyRepayment { get; set; }
        public string Applicant2Liability1RepaymentType { get; set; }
        public decimal Applicant2Liability1AmountOutstanding { get; set; }
        public string Applicant2Liability1Lender { get; set; }
        public string Applicant2Liability1Term { get; set; }
        public string Applicant2Liability1StartDate { get; set; }
        public string Applicant2Liability1EndDate { get; set; }
        public bool Applicant2Liability1IsProtected { get; set; }
        public decimal Applicant2Liability1EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability1LoanAmount { get; set; }
        public string Applicant2Liability2Owner { get; set; }
        public string Applicant2Liability2Id { get; set; }
        public string Applicant2Liability2AccountNumber { get; set; }
        public string Applicant2Liability2Category { get; set; }
        public string Applicant2Liability2Description { get; set; }
        public decimal Applicant2Liability2MonthlyRepayment { get; set; }
        public string Applicant2Liability2RepaymentType { get; set; }
        public decimal Applicant2Liability2AmountOutstanding { get; set; }
        public string Applicant2Liability2Lender { get; set; }
        public string Applicant2Liability2Term { get; set; }
        public string Applicant2Liability2StartDate { get; set; }
        public string Applicant2Liability2EndDate { get; set; }
        public bool Applicant2Liability2IsProtected { get; set; }
        public decimal Applicant2Liability2EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability2LoanAmount { get; set; }
        public string Applicant2Liability3Owner { get; set; }
        public string Applicant2Liability3Id { get; set; }
        public string Applicant2Liability3AccountNumber { get; set; }
        public string Applicant2Liability3Category { get; set; }
        public string Applicant2Liability3Description { get; set; }
        public decimal Applicant2Liability3MonthlyRepayment { get; set; }
        public string Applicant2Liability3RepaymentType { get; set; }
        public decimal Applicant2Liability3AmountOutstanding { get; set; }
        public string Applicant2Liability3Lender { get; set; }
        public string Applicant2Liability3Term { get; set; }
        public string Applicant2Liability3StartDate { get; set; }
        public string Applicant2Liability3EndDate { get; set; }
        public bool Applicant2Liability3IsProtected { get; set; }
        public decimal Applicant2Liability3EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability3LoanAmount { get; set; }
        public string Applicant2Liability4Owner { get; set; }
        public string Applicant2Liability4Id { get; set; }
        public string Applicant2Liability4AccountNumber { get; set; }
        public string Applicant2Liability4Category { get; set; }
        public string Applicant2Liability4Description { get; set; }
        public decimal Applicant2Liability4MonthlyRepayment { get; set; }
        public string Applicant2Liability4RepaymentType { get; set; }
        public decimal Applicant2Liability4AmountOutstanding { get; set; }
        public string Applicant2Liability4Lender { get; set; }
        public string Applicant2Liability4Term { get; set; }
        public string Applicant2Liability4StartDate { get; set; }
        public string Applicant2Liability4EndDate { get; set; }
        public bool Applicant2Liability4IsProtected { get; set; }
        public decimal Applicant2Liability4EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability4LoanAmount { get; set; }
        public string Applicant2Liability5Owner { get; set; }
        public string Applicant2Liability5Id { get; set; }
        public string Applicant2Liability5AccountNumber { get; set; }
        public string Applicant2Liability5Category { get; set; }
        public string Applicant2Liability5Description { get; set; }
        public decimal Applicant2Liability5MonthlyRepayment { get; set; }
        public string Applicant2Liability5RepaymentType { get; set; }
        public decimal Applicant2Liability5AmountOutstanding { get; set; }
        public string Applicant2Liability5Lender { get; set; }
        public string Applicant2Liability5Term { get; set; }
        public string Applicant2Liability5StartDate { get; set; }
        public string Applicant2Liability5EndDate { get; set; }
        public bool Applicant2Liability5IsProtected { get; set; }
        public decimal Applicant2Liability5EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability5LoanAmount { get; set; }
        public string Applicant2Liability6Owner { get; set; }
        public string Applicant2Liability6Id { get; set; }
        public string Applicant2Liability6AccountNumber { get; set; }
        public string Applicant2Liability6Category { get; set; }
        public string Applicant2Liability6Description { get; set; }
        public decimal Applicant2Liability6MonthlyRepayment { get; set; }
        public string Applicant2Liability6RepaymentType { get; set; }
        public decimal Applicant2Liability6AmountOutstanding { get; set; }
        public string Applicant2Liability6Lender { get; set; }
        public string Applicant2Liability6Term { get; set; }
        public string Applicant2Liability6StartDate { get; set; }
        public string Applicant2Liability6EndDate { get; set; }
        public bool Applicant2Liability6IsProtected { get; set; }
        public decimal Applicant2Liability6EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability6LoanAmount { get; set; }
        public string Applicant2Liability7Owner { get; set; }
        public string Applicant2Liability7Id { get; set; }
        public string Applicant2Liability7AccountNumber { get; set; }
        public string Applicant2Liability7Category { get; set; }
        public string Applicant2Liability7Description { get; set; }
        public decimal Applicant2Liability7MonthlyRepayment { get; set; }
        public string Applicant2Liability7RepaymentType { get; set; }
        public decimal Applicant2Liability7AmountOutstanding { get; set; }
        public string Applicant2Liability7Lender { get; set; }
        public string Applicant2Liability7Term { get; set; }
        public string Applicant2Liability7StartDate { get; set; }
        public string Applicant2Liability7EndDate { get; set; }
        public bool Applicant2Liability7IsProtected { get; set; }
        public decimal Applicant2Liability7EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability7LoanAmount { get; set; }
        public string Applicant2Liability8Owner { get; set; }
        public string Applicant2Liability8Id { get; set; }
        public string Applicant2Liability8AccountNumber { get; set; }
        public string Applicant2Liability8Category { get; set; }
        public string Applicant2Liability8Description { get; set; }
        public decimal Applicant2Liability8MonthlyRepayment { get; set; }
        public string Applicant2Liability8RepaymentType { get; set; }
        public decimal Applicant2Liability8AmountOutstanding { get; set; }
        public string Applicant2Liability8Lender { get; set; }
        public string Applicant2Liability8Term { get; set; }
        public string Applicant2Liability8StartDate { get; set; }
        public string Applicant2Liability8EndDate { get; set; }
        public bool Applicant2Liability8IsProtected { get; set; }
        public decimal Applicant2Liability8EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability8LoanAmount { get; set; }
        public string Applicant2Liability9Owner { get; set; }
        public string Applicant2Liability9Id { get; set; }
        public string Applicant2Liability9AccountNumber { get; set; }
        public string Applicant2Liability9Category { get; set; }
        public string Applicant2Liability9Description { get; set; }
        public decimal Applicant2Liability9MonthlyRepayment { get; set; }
        public string Applicant2Liability9RepaymentType { get; set; }
        public decimal Applicant2Liability9AmountOutstanding { get; set; }
        public string Applicant2Liability9Lender { get; set; }
        public string Applicant2Liability9Term { get; set; }
        public string Applicant2Liability9StartDate { get; set; }
        public string Applicant2Liability9EndDate { get; set; }
        public bool Applicant2Liability9IsProtected { get; set; }
        public decimal Applicant2Liability9EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability9LoanAmount { get; set; }
        public string Applicant2Liability10Owner { get; set; }
        public string Applicant2Liability10Id { get; set; }
        public string Applicant2Liability10AccountNumber { get; set; }
        public string Applicant2Liability10Category { get; set; }
        public string Applicant2Liability10Description { get; set; }
        public decimal Applicant2Liability10MonthlyRepayment { get; set; }
        public string Applicant2Liability10RepaymentType { get; set; }
        public decimal Applicant2Liability10AmountOutstanding { get; set; }
        public string Applicant2Liability10Lender { get; set; }
        public string Applicant2Liability10Term { get; set; }
        public string Applicant2Liability10StartDate { get; set; }
        public string Applicant2Liability10EndDate { get; set; }
        public bool Applicant2Liability10IsProtected { get; set; }
        public decimal Applicant2Liability10EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability10LoanAmount { get; set; }
        public string Applicant2Liability11Owner { get; set; }
        public string Applicant2Liability11Id { get; set; }
        public string Applicant2Liability11AccountNumber { get; set; }
        public string Applicant2Liability11Category { get; set; }
        public string Applicant2Liability11Description { get; set; }
        public decimal Applicant2Liability11MonthlyRepayment { get; set; }
        public string Applicant2Liability11RepaymentType { get; set; }
        public decimal Applicant2Liability11AmountOutstanding { get; set; }
        public string Applicant2Liability11Lender { get; set; }
        public string Applicant2Liability11Term { get; set; }
        public string Applicant2Liability11StartDate { get; set; }
        public string Applicant2Liability11EndDate { get; set; }
        public bool Applicant2Liability11IsProtected { get; set; }
        public decimal Applicant2Liability11EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability11LoanAmount { get; set; }
        public string Applicant2Liability12Owner { get; set; }
        public string Applicant2Liability12Id { get; set; }
        public string Applicant2Liability12AccountNumber { get; set; }
        public string Applicant2Liability12Category { get; set; }
        public string Applicant2Liability12Description { get; set; }
        public decimal Applicant2Liability12MonthlyRepayment { get; set; }
        public string Applicant2Liability12RepaymentType { get; set; }
        public decimal Applicant2Liability12AmountOutstanding { get; set; }
        public string Applicant2Liability12Lender { get; set; }
        public string Applicant2Liability12Term { get; set; }
        public string Applicant2Liability12StartDate { get; set; }
        public string Applicant2Liability12EndDate { get; set; }
        public bool Applicant2Liability12IsProtected { get; set; }
        public decimal Applicant2Liability12EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability12LoanAmount { get; set; }
        public string Applicant2Liability13Owner { get; set; }
        public string Applicant2Liability13Id { get; set; }
        public string Applicant2Liability13AccountNumber { get; set; }
        public string Applicant2Liability13Category { get; set; }
        public string Applicant2Liability13Description { get; set; }
        public decimal Applicant2Liability13MonthlyRepayment { get; set; }
        public string Applicant2Liability13RepaymentType { get; set; }
        public decimal Applicant2Liability13AmountOutstanding { get; set; }
        public string Applicant2Liability13Lender { get; set; }
        public string Applicant2Liability13Term { get; set; }
        public string Applicant2Liability13StartDate { get; set; }
        public string Applicant2Liability13EndDate { get; set; }
        public bool Applicant2Liability13IsProtected { get; set; }
        public decimal Applicant2Liability13EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability13LoanAmount { get; set; }
        public string Applicant2Liability14Owner { get; set; }
        public string Applicant2Liability14Id { get; set; }
        public string Applicant2Liability14AccountNumber { get; set; }
        public string Applicant2Liability14Category { get; set; }
        public string Applicant2Liability14Description { get; set; }
        public decimal Applicant2Liability14MonthlyRepayment { get; set; }
        public string Applicant2Liability14RepaymentType { get; set; }
        public decimal Applicant2Liability14AmountOutstanding { get; set; }
        public string Applicant2Liability14Lender { get; set; }
        public string Applicant2Liability14Term { get; set; }
        public string Applicant2Liability14StartDate { get; set; }
        public string Applicant2Liability14EndDate { get; set; }
        public bool Applicant2Liability14IsProtected { get; set; }
        public decimal Applicant2Liability14EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability14LoanAmount { get; set; }
        public string Applicant2Liability15Owner { get; set; }
        public string Applicant2Liability15Id { get; set; }
        public string Applicant2Liability15AccountNumber { get; set; }
        public string Applicant2Liability15Category { get; set; }
        public string Applicant2Liability15Description { get; set; }
        public decimal Applicant2Liability15MonthlyRepayment { get; set; }
        public string Applicant2Liability15RepaymentType { get; set; }
        public decimal Applicant2Liability15AmountOutstanding { get; set; }
        public string Applicant2Liability15Lender { get; set; }
        public string Applicant2Liability15Term { get; set; }
        public string Applicant2Liability15StartDate { get; set; }
        public string Applicant2Liability15EndDate { get; set; }
        public bool Applicant2Liability15IsProtected { get; set; }
        public decimal Applicant2Liability15EarlyRedemptionCharge { get; set; }
        public decimal Applicant2Liability15LoanAmount { get; set; }

        /// <summary>
        /// Writes one applicant's credit-card count and outstanding total, chosen by
        /// applicantNumber 1 or 2. This is the only way within the class to assign those four
        /// private-setter properties.
        /// </summary>
        public void SetCreditCardLiabilitySummary(int applicantNumber, int noOfCreditCards, decimal totalOutstandingCreditCardAmount)
        {
            if (applicantNumber == 1)
            {
                // The count and the total are written together, so a later call for the same
                // applicant replaces both. No check ties the total to the count, so a count of 0
                // with a non-zero total is stored as given.
                Applicant1NumberOfCreditCards = noOfCreditCards;
                Applicant1TotalOutstandingCreditCardAmount = totalOutstandingCreditCardAmount;
            }

            // Any applicant number other than 1 or 2 is ignored without an error, leaving both
            // pairs as they were.
            if (applicantNumber == 2)
            {
                Applicant2NumberOfCreditCards = noOfCreditCards;
                Applicant2TotalOutstandingCreditCardAmount = totalOutstandingCreditCardAmount;
            }
        }

        /// <summary>
        /// Tagged with row 516 and an ignore value of 0. The setter is private, so the value stays
        /// 0 until SetCreditCardLiabilitySummary is called for applicant 1.
        /// </summary>
        [MteData(RowNumber = 516, IgnoreValue = 0)]
        public int Applicant1NumberOfCreditCards { get; private set; }
        /// <summary>
        /// Tagged with row 606 and an ignore value of 0. It is set only through
        /// SetCreditCardLiabilitySummary with applicantNumber 2.
        /// </summary>
        [MteData(RowNumber = 606, IgnoreValue = 0)]
        public int Applicant2NumberOfCreditCards { get; private set; }
        /// <summary>
        /// Rows 518 and 608 hold the two outstanding totals, each defaulting to 0 until the summary
        /// method runs.
        /// </summary>
        [MteData(RowNumber = 518, IgnoreValue = 0)]
        public decimal Applicant1TotalOutstandingCreditCardAmount { get; private set; }
        [MteData(RowNumber = 608, IgnoreValue = 0)]
        public decimal Applicant2TotalOutstandingCreditCardAmount { get; private set; }

        /// <summary>
        /// Writes one applicant's hire-purchase, loan or rental-agreement count and outstanding
        /// total, chosen by applicantNumber 1 or 2. It follows the same pattern as
        /// SetCreditCardLiabilitySummary, and other numbers are ignored.
        /// </summary>
        public void SetHirePurchasesLoandsOrRentalAgreementsSummary(int applicantNumber, int noOfHirePurchasesLoandsOrRentalAgreements, decimal totalOutstandingHirePurchasesLoandsOrRentalAgreementsAmount)
        {
            if (applicantNumber == 1)
            {
                // As with the credit cards, the count and the total are written together, and a
                // repeat call for the same applicant overwrites both.
                Applicant1NumberOfHirePurchasesLoandsOrRentalAgreements = noOfHirePurchasesLoandsOrRentalAgreements;
                Applicant1TotalOutstandingHirePurchasesLoandsOrRentalAgreementsAmount = totalOutstandingHirePurchasesLoandsOrRentalAgreementsAmount;
            }

            if (applicantNumber == 2)
            {
                Applicant2NumberOfHirePurchasesLoandsOrRentalAgreements = noOfHirePurchasesLoandsOrRentalAgreements;
                Applicant2TotalOutstandingHirePurchasesLoandsOrRentalAgreementsAmount = totalOutstandingHirePurchasesLoandsOrRentalAgreementsAmount;
            }
        }

        /// <summary>
        /// These four summary values have private setters and no row attributes. They are changed
        /// only by SetHirePurchasesLoandsOrRentalAgreementsSummary.
        /// </summary>
        public int Applicant1NumberOfHirePurchasesLoandsOrRentalAgreements { get; private set; }
        public int Applicant2NumberOfHirePurchasesLoandsOrRentalAgreements { get; private set; }
        public decimal Applicant1TotalOutstandingHirePurchasesLoandsOrRentalAgreementsAmount { get; private set; }
        public decimal Applicant2TotalOutstandingHirePurchasesLoandsOrRentalAgreementsAmount { get; private set; }
        /// <summary>
        /// The first of six existing term-cover slots. ExistingTermPolicyCount is stored separately
        /// and is not counted from the slots.
        /// </summary>
        public long ExistingTerm1Id { get; set; }
        public decimal ExistingTerm1CoverAmount { get; set; }
        public string ExistingTerm1CoverType { get; set; }
        /// <summary>
        /// The level-term flag and the indexation flag are plain bools, so an unused slot reads as
        /// false for both.
        /// </summary>
        public bool ExistingTerm1IslevelTerm { get; set; }
        /// <summary>
        /// The monthly cost is a double, while the cover amount and monthly benefit are decimals.
        /// Mixing them in arithmetic needs an explicit conversion.
        /// </summary>
        public double ExistingTerm1MonthlyCost { get; set; }
        public bool ExistingTerm1HasIndexationCover { get; set; }
        public decimal ExistingTerm1MonthlyBenefit { get; set; }
        public string ExistingTerm1Provider { get; set; }
        public string ExistingTerm1PolicyNumber { get; set; }
        public string ExistingTerm1StartDate { get; set; }
        public string ExistingTerm1MaturityDate { get; set; }
        public string ExistingTerm1RenewalDate { get; set; }
        /// <summary>
        /// IsJoint on a term policy is its own stored flag and is unrelated to the quote-level
        /// IsJoint getter.
        /// </summary>
        public bool ExistingTerm1IsJoint { get; set; }
        public long ExistingTerm2Id { get; set; }
        public decimal ExistingTerm2CoverAmount { get; set; }
        public string ExistingTerm2CoverType { get; set; }
        public bool ExistingTerm2IslevelTerm { get; set; }
        public double ExistingTerm2MonthlyCost { get; set; }
        public bool ExistingTerm2HasIndexationCover { get; set; }
        public decimal ExistingTerm2MonthlyBenefit { get; set; }
        public string ExistingTerm2Provider { get; set; }
        public string ExistingTerm2PolicyNumber { get; set; }
        public string ExistingTerm2StartDate { get; set; }
        public string ExistingTerm2MaturityDate { get; set; }
        public string ExistingTerm2RenewalDate { get; set; }
        public bool ExistingTerm2IsJoint { get; set; }
        public long ExistingTerm3Id { get; set; }
        public decimal ExistingTerm3CoverAmount { get; set; }
        public string ExistingTerm3CoverType { get; set; }
        public bool ExistingTerm3IslevelTerm { get; set; }
        public double ExistingTerm3MonthlyCost { get; set; }
        public bool ExistingTerm3HasIndexationCover { get; set; }
        public decimal ExistingTerm3MonthlyBenefit { get; set; }
        public string ExistingTerm3Provider { get; set; }
        public string ExistingTerm3PolicyNumber { get; set; }
        public string ExistingTerm3StartDate { get; set; }
        public string ExistingTerm3MaturityDate { get; set; }
        public string ExistingTerm3RenewalDate { get; set; }
        public bool ExistingTerm3IsJoint { get; set; }
        public long ExistingTerm4Id { get; set; }
        public decimal ExistingTerm4CoverAmount { get; set; }
        public string ExistingTerm4CoverType { get; set; }
        public bool ExistingTerm4IslevelTerm { get; set; }
        public double ExistingTerm4MonthlyCost { get; set; }
        public bool ExistingTerm4HasIndexationCover { get; set; }
        public decimal ExistingTerm4MonthlyBenefit { get; set; }
        public string ExistingTerm4Provider { get; set; }
        public string ExistingTerm4PolicyNumber { get; set; }
        public string ExistingTerm4StartDate { get; set; }
        public string ExistingTerm4MaturityDate { get; set; }
        public string ExistingTerm4RenewalDate { get; set; }
        public bool ExistingTerm4IsJoint { get; set; }
        public long ExistingTerm5Id { get; set; }
        public decimal ExistingTerm5CoverAmount { get; set; }
        public string ExistingTerm5CoverType { get; set; }
        public bool ExistingTerm5IslevelTerm { get; set; }
        public double ExistingTerm5MonthlyCost { get; set; }
        public bool ExistingTerm5HasIndexationCover { get; set; }
        public decimal ExistingTerm5MonthlyBenefit { get; set; }
        public string ExistingTerm5Provider { get; set; }
        public string ExistingTerm5PolicyNumber { get; set; }
        public string ExistingTerm5StartDate { get; set; }
        public string ExistingTerm5MaturityDate { get; set; }
        public string ExistingTerm5RenewalDate { get; set; }
        public bool ExistingTerm5IsJoint { get; set; }
        public long ExistingTerm6Id { get; set; }
        public decimal ExistingTerm6CoverAmount { get; set; }
        public string ExistingTerm6CoverType { get; set; }
        public bool ExistingTerm6IslevelTerm { get; set; }
        public double ExistingTerm6MonthlyCost { get; set; }
        public bool ExistingTerm6HasIndexationCover { get; set; }
        public decimal ExistingTerm6MonthlyBenefit { get; set; }
        public string ExistingTerm6Provider { get; set; }
        public string ExistingTerm6PolicyNumber { get; set; }
        public string ExistingTerm6StartDate { get; set; }
        public string ExistingTerm6MaturityDate { get; set; }
        public string ExistingTerm6RenewalDate { get; set; }
        public bool ExistingTerm6IsJoint { get; set; }
        /// <summary>
        /// A stored count that can disagree with how many of the six term slots are filled.
        /// </summary>
        public int ExistingTermPolicyCount { get; set; }
        /// <summary>
        /// A stored count of pension plans, independent of the six pension slots below.
        /// </summary>
        public int PensionPlanCount { get; set; }
        /// <summary>
        /// Six pension slots, each with a long id that is 0 when unused.
        /// </summary>
        public long Pension1Id { get; set; }
        public string Pension1Provider { get; set; }
        /// <summary>
        /// The contribution is a double, while the valuation is a decimal.
        /// </summary>
        public double Pension1Contribution { get; set; }
        public string Pension1Type { get; set; }
        public decimal Pension1Valuation { get; set; }
        public long Pension2Id { get; set; }
        public string Pension2Provider { get; set; }
        public double Pension2Contribution { get; set; }
        public string Pension2Type { get; set; }
        public decimal Pension2Valuation { get; set; }
        public long Pension3Id { get; set; }
        public string Pension3Provider { get; set; }
        public double Pension3Contribution { get; set; }
        public string Pension3Type { get; set; }
        public decimal Pension3Valuation { get; set; }
        public long Pension4Id { get; set; }
        public string Pension4Provider { get; set; }
        public double Pension4Contribution { get; set; }
        public string Pension4Type { get; set; }
        public decimal Pension4Valuation { get; set; }
        public long Pension5Id { get; set; }
        public string Pension5Provider { get; set; }
        public double Pension5Contribution { get; set; }
        public string Pension5Type { get; set; }
        public decimal Pension5Valuation { get; set; }
        public long Pension6Id { get; set; }
        public string Pension6Provider { get; set; }
        public double Pension6Contribution { get; set; }
        public string Pension6Type { get; set; }
        public decimal Pension6Valuation { get; set; }
        /// <summary>
        /// ISA count and two ISA slots. The count is stored and can exceed the two slots available.
        /// </summary>
        public int NumberOfISAsHeld { get; set; }
        public long ISA1Id { get; set; }
        public string ISA1Provider { get; set; }
        public string ISA1Type { get; set; }
        public decimal ISA1Valuation { get; set; }
        public double ISA1Contribution { get; set; }
        /// <summary>
        /// The ISA owner is a free string, unlike the IsJoint flags used for endowments and other
        /// savings.
        /// </summary>
        public string ISA1Owner { get; set; }
        public long ISA2Id { get; set; }
        public string ISA2Provider { get; set; }
        public string ISA2Type { get; set; }
        public decimal ISA2Valuation { get; set; }
        public double ISA2Contribution { get; set; }
        public string ISA2Owner { get; set; }
        /// <summary>
        /// Endowment count and two slots. Each slot holds both a Valuation and a CurrentValue, as
        /// separate decimals.
        /// </summary>
        public int NumberOfEndowmentsHeld { get; set; }
        public long Endowment1Id { get; set; }
        public string Endowment1Provider { get; set; }
        public string Endowment1Type { get; set; }
        public decimal Endowment1Valuation { get; set; }
        public double Endowment1Contribution { get; set; }
        /// <summary>
        /// CurrentValue and Valuation are not derived from each other.
        /// </summary>
        public decimal Endowment1CurrentValue { get; set; }
        public bool Endowment1IsJoint { get; set; }
        public long Endowment2Id { get; set; }
        public string Endowment2Provider { get; set; }
        public string Endowment2Type { get; set; }
        public decimal Endowment2Valuation { get; set; }
        public double Endowment2Contribution { get; set; }
        public decimal Endowment2CurrentValue { get; set; }
        public bool Endowment2IsJoint { get; set; }
        /// <summary>
        /// Other-savings count and three slots. The monthly contribution is a double and the cover
        /// amount is a decimal.
        /// </summary>
        public int NumberOfOtherSavings { get; set; }
        public long OtherSavings1Id { get; set; }
        public string OtherSavings1Provider { get; set; }
        public double OtherSavings1MonthlyContribution { get; set; }
        public string OtherSavings1Type { get; set; }
        public decimal OtherSavings1CoverAmount { get; set; }
        public bool OtherSavings1IsJoint { get; set; }
        public long OtherSavings2Id { get; set; }
        public string OtherSavings2Provider { get; set; }
        public double OtherSavings2MonthlyContribution { get; set; }
        public string OtherSavings2Type { get; set; }
        public decimal OtherSavings2CoverAmount { get; set; }
        public bool OtherSavings2IsJoint { get; set; }
        public long OtherSavings3Id { get; set; }
        public string OtherSavings3Provider { get; set; }
        public double OtherSavings3MonthlyContribution { get; set; }
        public string OtherSavings3Type { get; set; }
        public decimal OtherSavings3CoverAmount { get; set; }
        public bool OtherSavings3IsJoint { get; set; }
        /// <summary>
        /// Buildings insurance is a single block, not slots. The related mortgage id is a plain
        /// long that is not checked against the ExistingMortgage slot ids.
        /// </summary>
        public long BuildingsInsuranceId { get; set; }
        /// <summary>
        /// A long that defaults to 0 when no related mortgage is set.
        /// </summary>
        public long BuildingsInsuranceRelatedMortgageId { get; set; }
        public int BuildingsInsuranceNumberBedrooms { get; set; }
        public decimal BuildingsInsuranceCoverAmount { get; set; }
        public string BuildingsInsuranceProvider { get; set; }
        public string BuildingsInsuranceRenewalDate { get; set; }
        public bool BuildingsInsuranceHasAccidentalDamage { get; set; }
        public decimal BuildingsInsurancePropertyValue { get; set; }
        public bool BuildingsInsuranceHasInsuranceApprovedLocks { get; set; }
        public bool BuildingsInsuranceHasBurglarAlarm { get; set; }
        public bool BuildingsInsuranceWantsReview { get; set; }
        /// <summary>
        /// The Required and WantsReview flags are stored booleans, set independently of whether any
        /// cover details are filled.
        /// </summary>
        public bool BuildingsInsuranceRequired { get; set; }
        /// <summary>
        /// Contents insurance has the same layout as buildings insurance but declares its provider
        /// and renewal date last.
        /// </summary>
        public long ContentsInsuranceId { get; set; }
        public long ContentsInsuranceRelatedMortgageId { get; set; }
        public int ContentsInsuranceNumberBedrooms { get; set; }
        public decimal ContentsInsuranceCoverAmount { get; set; }
        public bool ContentsInsuranceHasAccidentalDamage { get; set; }
        public decimal ContentsInsurancePropertyValue { get; set; }
        public bool ContentsInsuranceHasInsuranceApprovedLocks { get; set; }
        public bool ContentsInsuranceHasBurglarAlarm { get; set; }
        public bool ContentsInsuranceWantsReview { get; set; }
        public bool ContentsInsuranceRequired { get; set; }
        public string ContentsInsuranceProvider { get; set; }
        public string ContentsInsuranceRenewalDate { get; set; }
        /// <summary>
        /// A single medical insurance block. The premium is a double and the sum assured is a
        /// decimal.
        /// </summary>
        public long MedicalInsuranceId { get; set; }
        public string MedicalInsuranceProvider { get; set; }
        public decimal MedicalInsuranceSumAssured { get; set; }
        public double MedicalInsurancePremium { get; set; }
        public string MedicalInsuranceRenewalDate { get; set; }
        /// <summary>
        /// The deferred period is an int whose unit is whatever the caller stores.
        /// </summary>
        public int MedicalInsuranceDeferredPeriod { get; set; }
        /// <summary>
        /// These purchase-type flags are independent booleans. No rule here stops more than one of
        /// them being true.
        /// </summary>
        public bool BuyToLet { get; set; }
        public bool RightToBuy { get; set; }
        public bool SelfBuild { get; set; }
        public bool LetToBuy { get; set; }
        public bool NewBuild { get; set; }
        /// <summary>
        /// The property block for the quote. Its postcode has computed halves below that follow a
        /// different short-input rule from the applicant addresses.
        /// </summary>
        public long PropertyDetailId { get; set; }
        /// <summary>
        /// The property owner is a free string, like the Owner fields of the existing mortgages.
        /// </summary>
        public string PropertyDetailOwner { get; set; }
        public long PropertyDetailPartyId { get; set; }
        public long PropertyDetailParty2Id { get; set; }
        public long PropertyDetailsAddressStoreId { get; set; }
        public string PropertyDetailAddressLine1 { get; set; }
        public string PropertyDetailAddressLine2 { get; set; }
        public string PropertyDetailAddressLine3 { get; set; }
        public string PropertyDetailAddressLine4 { get; set; }
        public string PropertyDetailsCityTown { get; set; }
        public string PropertyDetailsCounty { get; set; }
        /// <summary>
        /// The country is read by RegionalLaw, which maps "United Kingdom" to "England" unless the
        /// tenure type says otherwise.
        /// </summary>
        public string PropertyDetailsCountry { get; set; }
        /// <summary>
        /// Tagged with row 53 and an empty-string ignore value. PropertyDetailsPostCodeOut and
        /// PropertyDetailsPostCodeIn split this value.
        /// </summary>
        [MteData(RowNumber = 53, IgnoreValue = "")]
        public string PropertyDetailsPostCode { get; set; }

        public string PropertyDetailsPostCodeOut
        {
            get
            {
                // Null or empty returns an empty string. A whitespace-only value passes this
                // check, trims to length 0, and is returned as an empty string by the next branch.
                if (string.IsNullOrEmpty(PropertyDetailsPostCode))
                {
                    return string.Empty;
                }

                // Unlike the other postcode splits, this one checks the length first. A trimmed
                // value of three characters or fewer is returned whole as the outward half and
                // never throws.
                if (PropertyDetailsPostCode.Trim().Length <= 3)
                {
                    return PropertyDetailsPostCode.Trim();
                }

                // The last three characters of the trimmed value are the inward half and the rest
                // is trimmed into the outward half, so "AB1 2CD " gives "AB1".
                return PropertyDetailsPostCode.Trim().Substring(0, PropertyDetailsPostCode.Trim().Length - 3).Trim();
            }
        }

        /// <summary>
        /// Returns an empty string whenever Out returned the whole value. So for a trimmed value of
        /// exactly three characters, such as "AB1", Out is "AB1" and In is "", the reverse of the
        /// Applicant1PostCodeOut and Applicant1PostCodeIn pair, where three characters all go to
        /// the inward half.
        /// </summary>
        public string PropertyDetailsPostCodeIn
        {
            get
            {
                if (string.IsNullOrEmpty(PropertyDetailsPostCode))
                {
                    return string.Empty;
                }

                // The <= 3 test matches the outward getter, so the two halves never both contain
                // the same characters.
                if (PropertyDetailsPostCode.Trim().Length <= 3)
                {
                    return string.Empty;
                }

                // Takes exactly three characters starting at length minus three. "AB1 2CD" trims
                // to seven characters and gives "2CD".
                return PropertyDetailsPostCode.Trim().Substring(this.PropertyDetailsPostCode.Trim().Length - 3, 3);
            }
        }

        /// <summary>
        /// A stored flag. It is not compared with the applicant address fields.
        /// </summary>
        public bool PropertyDetailsIsCurrentAddress { get; set; }
        public string PropertyDetailsHouseType { get; set; }
        /// <summary>
        /// Tagged with row 465 and an empty-string ignore value.
        /// </summary>
        [MteData(RowNumber = 465, IgnoreValue = "")]
        public string PropertyDetailsPropertyType { get; set; }
        /// <summary>
        /// A nullable long, so an unset additional property type stays null rather than 0.
        /// </summary>
        public long? PropertyDetailsRefAdditionalPropertyTypeId { get; set; }
        /// <summary>
        /// A stored flag. No getter reads it.
        /// </summary>
        public bool IsExLocalAuthority { get; set; }
        /// <summary>
        /// Tagged with row 468 and an empty-string ignore value. RegionalLaw reads this value
        /// before the country.
        /// </summary>
        [MteData(RowNumber = 468, IgnoreValue = "")]
        public string PropertyDetailsTenureType { get; set; }
        public string PropertyDetailsPropertyStatus { get; set; }
        /// <summary>
        /// Tagged with row 467 and an empty-string ignore value.
        /// </summary>
        [MteData(RowNumber = 467, IgnoreValue = "")]
        public string PropertyDetailsConstruction { get; set; }
        /// <summary>
        /// Tagged with row 469 and an empty-string ignore value. Computed on each read from the
        /// tenure type and the country, it returns "Scotland", "England" or an empty string.
        /// </summary>
        [MteData(RowNumber = 469, IgnoreValue = "")]
        public string RegionalLaw
        {
            get
            {
                // The tenure test runs first, so a tenure of "Feuhold" in any letter case gives
                // "Scotland" even when the country is "United Kingdom".
                if (!string.IsNullOrEmpty(PropertyDetailsTenureType) && PropertyDetailsTenureType.Equals("Feuhold", StringComparison.OrdinalIgnoreCase))
                {
                    return "Scotland";
                }

                // Any other tenure with the country "United Kingdom", ignoring case, gives
                // "England". A country stored as "UK" or "Scotland" does not match.
                if (!string.IsNullOrEmpty(PropertyDetailsCountry) && PropertyDetailsCountry.Equals("United Kingdom", StringComparison.OrdinalIgnoreCase))
                {
                    return "England";
                }

                // Null or non-matching inputs fall through to an empty string, the same as the
                // attribute's ignore value.
                return string.Empty;
            }
        }
        public string PropertyDetailsRoofConstruction { get; set; }
        /// <summary>
        /// The bedroom count and year built are strings here, unlike the int bedroom counts in the
        /// insurance blocks.
        /// </summary>
        public string PropertyDetailsNumberOfBedrooms { get; set; }
        public string PropertyDetailsYearBuilt { get; set; }
        public bool PropertyDetailsIsProspective { get; set; }
        /// <summary>
        /// Applicant 1's needs and preferences. The answers are strings, so any text is kept as
        /// given, and the only typed answer is the nullable NoHigherLendingCharge.
        /// </summary>
        public long Applicant1NeedsAndPreferencesId { get; set; }
        public string Applicant1MightRedeemInFuture { get; set; }
        public string Applicant1LikelyToMove { get; set; }
        public string Applicant1RequireCertaintyOfRepaymentAtEnd { get; set; }
        public string Applicant1AreComfortableToRepayWithInvestments { get; set; }
        public string Applicant1AvoidInterestRateChanges { get; set; }
        public string Applicant1WantLowerEarlyYearsPayments { get; set; }
        public string Applicant1AddFeesToLoan { get; set; }
        public string Applicant1VaryPaymentsAndMakeOverPayments { get; set; }
        public string Applicant1LinkMortgageToSavings { get; set; }
        public string Applicant1FreeLegalFees { get; set; }
        public string Applicant1NoValuationFees { get; set; }
        public string Applicant1NoBookingFees { get; set; }
        public string Applicant1CashBack { get; set; }
        public string Applicant1ConcernedAboutInterestRateChanges { get; set; }
        public string Applicant1NoEarlyRedemptionCharge { get; set; }
        public string Applicant1NoRedemptionOverhang { get; set; }
        public string Applicant1MaxRedemptionChargePeriod { get; set; }
        public string Applicant1OtherRequirementsAndComments { get; set; }
        /// <summary>
        /// Nullable, so an unanswered preference stays null rather than false.
        /// </summary>
        public bool? Applicant1NoHigherLendingCharge { get; set; }
        /// <summary>
        /// Applicant 2's needs and preferences mirror applicant 1's, with the same nullable
        /// higher-lending-charge answer.
        /// </summary>
        public long Applicant2NeedsAndPreferencesId { get; set; }
        public string Applicant2MightRedeemInFuture { get; set; }
        public string Applicant2LikelyToMove { get; set; }
        public string Applicant2RequireCertaintyOfRepaymentAtEnd { get; set; }
        public string Applicant2AreComfortableToRepayWithInvestments { get; set; }
        public string Applicant2AvoidInterestRateChanges { get; set; }
        public string Applicant2WantLowerEarlyYearsPayments { get; set; }
        public string Applicant2AddFeesToLoan { get; set; }
        public string Applicant2VaryPaymentsAndMakeOverPayments { get; set; }
        public string Applicant2LinkMortgageToSavings { get; set; }
        public string Applicant2FreeLegalFees { get; set; }
        public string Applicant2NoValuationFees { get; set; }
        public string Applicant2NoBookingFees { get; set; }
        public string Applicant2CashBack { get; set; }
        public string Applicant2ConcernedAboutInterestRateChanges { get; set; }
        public string Applicant2NoEarlyRedemptionCharge { get; set; }
        public string Applicant2NoRedemptionOverhang { get; set; }
        public string Applicant2MaxRedemptionChargePeriod { get; set; }
        public string Applicant2OtherRequirementsAndComments { get; set; }
        public bool? Applicant2NoHigherLendingCharge { get; set; }
        /// <summary>
        /// A single checklist for the quote. Each item is a free-text string, and nothing here
        /// checks that any item is filled.
        /// </summary>
        public long ChecklistId { get; set; }
        public string DifferentProductTypes { get; set; }
        public string MainRepaymentMethodsAvailable { get; set; }
        public string RepaymentMethodsAvailable { get; set; }
        public string ConsequencesOfNotMakingSuitableArrangements { get; set; }
        public string ConfirmCustomerResponsibilityForRepaymentVehicle { get; set; }
        public string ConsequencesOfEarlyRepayment { get; set; }
        public string RelatedInsurances { get; set; }
        public string CustomerResponsibilityForInsurances { get; set; }
        public string ExplainInsurancesMayBeConditionOfMortgage { get; set; }
        public string MortgageCostsAndFees { get; set; }
        public string Portability { get; set; }
        public string ExplainWhenDetailsPassedToCreditReferenceAgency { get; set; }
        public string ExplainHLC { get; set; }
        public string ConsequencesOfCircumstanceChanges { get; set; }
        public string ExplainJointAndSeveralLiability { get; set; }
        public string ImplicationsOfAddingFeesToLoan { get; set; }
        /// <summary>
        /// Income components for applicant 1 are strings. Applicant1OtherIncomeTotal is not summed
        /// from them.
        /// </summary>
        public string Applicant1RegularBonus { get; set; }
        public string Applicant1RegularOvertime { get; set; }
        public string Applicant1GuaranteedBonus { get; set; }
        public string Applicant1GuaranteedOvertime { get; set; }
        public string Applicant1OtherIncomeCarAllowance { get; set; }
        public string Applicant1OtherIncomeInvestmentIncome { get; set; }
        public string Applicant1OtherIncomeLargeTownAllowance { get; set; }
        public string Applicant1OtherIncomeMaintenancePayments { get; set; }
        public string Applicant1OtherIncomeStateReviewable { get; set; }
        public string Applicant1OtherIncomeStateGuaranteed { get; set; }
        public string Applicant1OtherIncomeMortgageSubsidy { get; set; }
        public string Applicant1OtherIncomeNonContributoryPension { get; set; }
        public string Applicant1OtherIncomeIrregularIncome { get; set; }
        /// <summary>
        /// A stored string total, which can disagree with the component strings above.
        /// </summary>
        public string Applicant1OtherIncomeTotal { get; set; }
        public string Applicant1OtherEarningsAmount { get; set; }
        /// <summary>
        /// A whole-number int, unlike the decimal TotalNetMonthlyIncome fields, so any fraction is
        /// gone before it is stored here.
        /// </summary>
        public int Applicant1NetMonthlyEarnedIncome { get; set; }
        /// <summary>
        /// Applicant 2's income components mirror applicant 1's, with string amounts and a stored
        /// string total.
        /// </summary>
        public string Applicant2RegularBonus { get; set; }
        public string Applicant2RegularOvertime { get; set; }
        public string Applicant2GuaranteedBonus { get; set; }
        public string Applicant2GuaranteedOvertime { get; set; }
        public string Applicant2OtherIncomeCarAllowance { get; set; }
        public string Applicant2OtherIncomeInvestmentIncome { get; set; }
        public string Applicant2OtherIncomeLargeTownAllowance { get; set; }
        public string Applicant2OtherIncomeMaintenancePayments { get; set; }
        public string Applicant2OtherIncomeStateReviewable { get; set; }
        public string Applicant2OtherIncomeStateGuaranteed { get; set; }
        public string Applicant2OtherIncomeMortgageSubsidy { get; set; }
        public string Applicant2OtherIncomeNonContributoryPension { get; set; }
        public string Applicant2OtherIncomeIrregularIncome { get; set; }
        public string Applicant2OtherIncomeTotal { get; set; }
        public string Applicant2OtherEarningsAmount { get; set; }
        /// <summary>
        /// A whole-number int for applicant 2. It is independent of Applicant2TotalNetMonthlyIncome
        /// and of the string income fields.
        /// </summary>
        public int Applicant2NetMonthlyEarnedIncome { get; set; }
    }
}
