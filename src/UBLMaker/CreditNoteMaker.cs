/*
 * Builds a UBL credit note object tree from a JSON object and a design string. FromJson reads the
 * receiver and sender into Party objects, then reads the header fields, notes and lines, and
 * GetPartyType maps each Party into the UBL party element. Each line's taxes go into the nested
 * Tax and TaxSub helpers, whose TaxTotal and TaxSubTotal properties produce the UBL tax elements.
 * The same TaxSub entries are later grouped by tax type code and percentage to form the
 * document-level tax total. Document-level monetary totals are read from the JSON rather than
 * computed, except the allowance total, which is summed from the lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UBLMaker.CreditNote;
using Party = UBLMaker.Invoice.Party;
using TaxScheme = UBLMaker.Invoice.TaxScheme;
using ReceiptDesign = UBLMaker.Invoice.ReceiptDesign;

namespace UBLMaker
{
    /// <summary>
    /// Holds no state: all work happens in the static FromJson and its helper, so no instance is
    /// needed or kept.
    /// </summary>
    public class CreditNoteMaker
    {
        /// <summary>
        /// Returns a fully populated CreditNoteType, and emDesign is passed unchanged to
        /// ReceiptDesign to build the one additional document reference. Parsing is strict in
        /// several places: a missing or malformed IssueDate, a missing Notes, Lines or per-line
        /// Taxes array, or an empty or non-numeric amount string makes the call throw rather than
        /// fall back to a default.
        /// </summary>
        public static CreditNoteType FromJson(JObject JsonCreditNote, string emDesign)
        {
            CreditNoteType creditNote = new CreditNoteType();
            // Prefix and SerialNo default to empty strings, so a missing one simply drops out of
            // the ID built below.
            string Prefix = JsonCreditNote.GetValue("Prefix")?.ToString() ?? "";
            string SerialNumberPart = JsonCreditNote.GetValue("SerialNo")?.ToString() ?? "";
            // Stays null when no receiver object is given; GetPartyType then returns null, and the
            // customer party element carries a null Party.
            Party customerParty = null;
            // The explicit cast assumes that receiver, when present, is a JSON object; any other
            // token type, including a JSON null, makes the cast throw.
            var customerPartyObject = (JObject)JsonCreditNote.GetValue("receiver");
            if (customerPartyObject != null)
            {
                // Every field falls back to an empty string, so the Party always receives non-null
                // strings even when keys are missing.
                var vkn = customerPartyObject.GetValue("taxNumber")?.ToString() ?? "";
                var name = customerPartyObject.GetValue("name")?.ToString() ?? "";
                var taxOffice = customerPartyObject.GetValue("taxOffice")?.ToString() ?? "";
                var country = customerPartyObject.GetValue("country")?.ToString() ?? "";
                var city = customerPartyObject.GetValue("city")?.ToString() ?? "";
                var subCity = customerPartyObject.GetValue("subCity")?.ToString() ?? "";
                var email = customerPartyObject.GetValue("email")?.ToString() ?? "";
                var phoneNumber = customerPartyObject.GetValue("phoneNumber")?.ToString() ?? "";
                var fax = customerPartyObject.GetValue("fax")?.ToString() ?? "";
                var webSite = customerPartyObject.GetValue("webSite")?.ToString() ?? "";
                // firstName, middleName and familyName are used only on the person branch below,
                // while name is used only on the company branch.
                var firstName = customerPartyObject.GetValue("firstName")?.ToString() ?? "";
                var middleName = customerPartyObject.GetValue("middleName")?.ToString() ?? "";
                // The JSON key is familyName, but its value feeds the last-name argument of the
                // constructor.
                var lastName = customerPartyObject.GetValue("familyName")?.ToString() ?? "";
                var postalzone = customerPartyObject.GetValue("postalzone")?.ToString() ?? "";
                var indoornumber = customerPartyObject.GetValue("indoornumber")?.ToString() ?? "";
                var street = customerPartyObject.GetValue("street")?.ToString() ?? "";
                var outdoornumber = customerPartyObject.GetValue("outdoornumber")?.ToString() ?? "";
                var district = customerPartyObject.GetValue("district")?.ToString() ?? "";

                // The length of the tax number picks the constructor. Exactly 10 characters builds
                // a party from the single name; any other length, including an empty string,
                // builds one from the first and last name. For example, a 10-character number uses
                // name, while an 11-character one uses firstName and familyName.
                if (vkn.Length == 10)
                {
                    customerParty = new Party(vkn, name, country, city, subCity, taxOffice);
                }
                else
                {
                    // The nested object initializer sets MiddleName on the pers object already
                    // created by the constructor rather than replacing it, so pers must be
                    // non-null after this constructor runs.
                    customerParty = new Party(vkn, firstName, lastName, country, city, subCity, taxOffice)
                    {
                        pers =
                        {
                            MiddleName = middleName
                        }
                    };
                }
                // Contact and address details are copied after construction so that both branches
                // share them; Adress must likewise already exist on the constructed Party.
                customerParty.Email = email;
                customerParty.Phone = phoneNumber;
                customerParty.Fax = fax;
                customerParty.Website = webSite;
                customerParty.Adress.PostalZone = postalzone;
                customerParty.Adress.InDoorNumber = indoornumber;
                customerParty.Adress.StreetName = street;
                customerParty.Adress.OutDoorNumber = outdoornumber;
                customerParty.Adress.District = district;
            }

            // Mirrors the receiver block exactly for the sender, so a change to the key names or
            // to the 10-character rule has to be made in both places.
            Party senderParty = null;
            var senderPartyObject = (JObject)JsonCreditNote.GetValue("sender");
            if (senderPartyObject != null)
            {
                var vkn = senderPartyObject.GetValue("taxNumber")?.ToString() ?? "";
                var name = senderPartyObject.GetValue("name")?.ToString() ?? "";
                var taxOffice = senderPartyObject.GetValue("taxOffice")?.ToString() ?? "";
                var country = senderPartyObject.GetValue("country")?.ToString() ?? "";
                var city = senderPartyObject.GetValue("city")?.ToString() ?? "";
                var subCity = senderPartyObject.GetValue("subCity")?.ToString() ?? "";
                var email = senderPartyObject.GetValue("email")?.ToString() ?? "";
                var phoneNumber = senderPartyObject.GetValue("phoneNumber")?.ToString() ?? "";
                var fax = senderPartyObject.GetValue("fax")?.ToString() ?? "";
                var webSite = senderPartyObject.GetValue("webSite")?.ToString() ?? "";
                var firstName = senderPartyObject.GetValue("firstName")?.ToString() ?? "";
                var middleName = senderPartyObject.GetValue("middleName")?.ToString() ?? "";
                var lastName = senderPartyObject.GetValue("familyName")?.ToString() ?? "";
                var postalzone = senderPartyObject.GetValue("postalzone")?.ToString() ?? "";
                var indoornumber = senderPartyObject.GetValue("indoornumber")?.ToString() ?? "";
                var street = senderPartyObject.GetValue("street")?.ToString() ?? "";
                var outdoornumber = senderPartyObject.GetValue("outdoornumber")?.ToString() ?? "";
                var district = senderPartyObject.GetValue("district")?.ToString() ?? "";

                if (vkn.Length == 10)
                {
                    senderParty = new Party(vkn, name, country, city, subCity, taxOffice);
                }
                else
                {
                    senderParty = new Party(vkn, firstName, lastName, country, city, subCity, taxOffice)
                    {
                        pers =
                        {
                            MiddleName = middleName
                        }
                    };
                }
                senderParty.Email = email;
                senderParty.Phone = phoneNumber;
                senderParty.Fax = fax;
                senderParty.Website = webSite;
                senderParty.Adress.PostalZone = postalzone;
                senderParty.Adress.InDoorNumber = indoornumber;
                senderParty.Adress.StreetName = street;
                senderParty.Adress.OutDoorNumber = outdoornumber;
                senderParty.Adress.District = district;
            }

            // IsCopy defaults to false; only a non-blank value is converted, so a missing key or
            // an empty string never reaches the bool conversion.
            bool IsCopy = false;
            var IsCopyString = JsonCreditNote.GetValue("IsCopy")?.ToString() ?? "";
            if (!string.IsNullOrWhiteSpace(IsCopyString))
            {
                // The token is converted to bool here, so text that cannot be converted to a
                // boolean throws.
                IsCopy = JsonCreditNote.Value<bool>("IsCopy");
            }
            // IssueDate is required and must match yyyy-MM-dd HH:mm:ss exactly, for example
            // "2024-03-05 14:30:00". A missing value becomes an empty string and ParseExact throws
            // a FormatException. The same value feeds the ID year, IssueDate and IssueTime.
            DateTime issueDateTime = DateTime.ParseExact(JsonCreditNote.GetValue("IssueDate")?.ToString() ?? "", "yyyy-MM-dd HH:mm:ss", CultureInfo.GetCultureInfo("tr"));
            List<string> Notes = new List<string>();
            // Notes is required as an array; each element is kept as its string form, and an empty
            // array leaves Note null further down.
            var NotesArray = (JArray)JsonCreditNote.GetValue("Notes");
            foreach (var NotesToken in NotesArray)
            {
                Notes.Add(NotesToken?.ToString() ?? "");
            }
            // When no EttnNumber is given, a fresh random GUID becomes the UUID; a supplied value
            // is used exactly as given.
            string EttnNumber = JsonCreditNote.GetValue("EttnNumber")?.ToString() ?? "";
            if (string.IsNullOrWhiteSpace(EttnNumber))
            {
                EttnNumber = Guid.NewGuid().ToString();
            }
            else
            {
                Guid.TryParse(EttnNumber, out Guid _);
            }
            // The version, customization and profile identifiers are fixed constants for every
            // document this method produces.
            creditNote.UBLVersionID = new UBLVersionIDType { Value = "2.1" };
            creditNote.CustomizationID = new CustomizationIDType { Value = "TR1.2.1" };
            creditNote.ProfileID = new ProfileIDType { Value = "EARSIVBELGE" };
            // The ID is the prefix, then the four-digit year of IssueDate, then the serial part.
            // Prefix "ABC" with serial "000000001" issued in 2024 gives "ABC2024000000001".
            creditNote.ID = new IDType { Value = Prefix + issueDateTime.Year.ToString() + SerialNumberPart };
            creditNote.CopyIndicator = new CopyIndicatorType { Value = IsCopy };
            creditNote.UUID = new UUIDType { Value = EttnNumber };
            // IssueDate keeps only the date part while IssueTime gets the full DateTime, so the
            // time of day is carried only in IssueTime.
            creditNote.IssueDate = new IssueDateType { Value = issueDateTime.Date };
            creditNote.IssueTime = new IssueTimeType { Value = issueDateTime };
            // The type code is a fixed constant regardless of the input.
            creditNote.CreditNoteTypeCode = new CreditNoteTypeCodeType { Value = "MUSTAHSILMAKBUZ" };
            List<NoteType> nts = new List<NoteType>();
            Notes.ForEach(x => nts.Add(new NoteType { Value = x }));
            // A note list with no entries is emitted as null rather than as an empty array.
            creditNote.Note = nts.Any() ? nts.ToArray() : null;
            // The supplier is built from the sender JSON and the customer from the receiver JSON.
            creditNote.AccountingSupplierParty = new SupplierPartyType { Party = GetPartyType(senderParty) };
            creditNote.AccountingCustomerParty = new CustomerPartyType { Party = GetPartyType(customerParty) };
            // Line IDs run sequentially from 1 in the order of the Lines array, so three lines get
            // IDs 1, 2 and 3.
            int LineCount = 1;
            List<Tax> Taxes = new List<Tax>();
            // pb starts as a default but is overwritten by each line's Curr. After the loop it
            // therefore holds the currency of the last line, or an empty string if that line has
            // none, and all document-level totals use it. With no lines it keeps the default.
            string pb = "TRY";
            List<CreditNoteLineType> CreditNoteLines = new List<CreditNoteLineType>();
            // Lines is required, and each element must be a JSON object because the foreach casts
            // every token to JObject.
            var lines = (JArray)JsonCreditNote.GetValue("Lines");

            foreach (JObject line in lines)
            {
                // Curr is read here and again for each amount below, so a line missing Curr gets
                // empty currency IDs throughout.
                pb = line.GetValue("Curr")?.ToString() ?? "";
                var CreditNoteLine = new CreditNoteLineType();
                CreditNoteLine.ID = new IDType { Value = LineCount.ToString() ?? "" };
                // An empty or whitespace Ex value leaves the line without a note instead of with
                // an empty one.
                CreditNoteLine.Note = string.IsNullOrWhiteSpace(line.GetValue("Ex")?.ToString() ?? "") ? null : new NoteType[] { new NoteType { Value = line.GetValue("Ex")?.ToString() ?? "" } };
                // LineEx and Price are read as strings and converted with Convert.ToDecimal. That
                // call uses the current culture's decimal separator and throws on an empty string,
                // so both keys are required.
                CreditNoteLine.LineExtensionAmount = new LineExtensionAmountType { Value = Convert.ToDecimal(line.GetValue("LineEx")?.ToString() ?? ""), currencyID = line.GetValue("Curr")?.ToString() ?? "" };
                CreditNoteLine.Price = new PriceType { PriceAmount = new PriceAmountType { Value = Convert.ToDecimal(line.GetValue("Price")?.ToString() ?? ""), currencyID = line.GetValue("Curr")?.ToString() ?? "" } };
                CreditNoteLine.Item = new ItemType
                {
                    Description = new DescriptionType { Value = line.GetValue("Desc")?.ToString() ?? "" },
                    Name = new NameType1 { Value = line.GetValue("Name")?.ToString() ?? "" },
                };
                // Quantity is converted directly from the token, unlike the string-based
                // conversions around it; the unit code comes from the lowercase key unit.
                CreditNoteLine.CreditedQuantity = new CreditedQuantityType { Value = line.Value<decimal>("Quantity"), unitCode = line.GetValue("unit")?.ToString() ?? "" };
                // TaxTotal is the line's total tax as given in the JSON. It is not recomputed from
                // the entries in Taxes, so the two values can differ.
                var stax = line.GetValue("TaxTotal")?.ToString() ?? "";
                Tax tax = new Tax { TaxAmount = Convert.ToDecimal(stax) };
                var subs = new List<TaxSub>();
                // Taxes must be an array. Each entry becomes one TaxSub, and the same TaxSub
                // objects are reused later for the document-level grouping.
                var taxesArray = line.Value<JArray>("Taxes");
                foreach (var tok in taxesArray)
                {
                    var taxObject = (JObject)tok;
                    var typeCode = taxObject.GetValue("taxCode")?.ToString() ?? "";
                    var taxPercentage = taxObject.GetValue("taxPercentage")?.ToString() ?? "";
                    var taxableAmount = taxObject.GetValue("taxableAmount")?.ToString() ?? "";
                    var taxAmount = taxObject.GetValue("taxAmount")?.ToString() ?? "";
                    var calculationSequence = taxObject.GetValue("calculationSequence")?.ToString() ?? "";
                    var taxExemptionCode = taxObject.GetValue("taxExemptionCode")?.ToString() ?? "";
                    var taxExemptionNote = taxObject.GetValue("taxExemptionNote")?.ToString() ?? "";
                    // An empty calculationSequence leaves CalcSeq null, so no sequence element is
                    // written. Tax and taxable amounts are rounded to two decimals with the
                    // default to-even rule, so 18.005 becomes 18.00, while the percentage is kept
                    // unrounded. Only TypeCode is set on the scheme.
                    var sub = new TaxSub
                    {
                        CalcSeq = string.IsNullOrEmpty(calculationSequence) ? null : Convert.ToDecimal(calculationSequence),
                        TaxExemp = taxExemptionNote,
                        TaxExempCode = taxExemptionCode,
                        TaxAmount = Math.Round(Convert.ToDecimal(taxAmount), 2),
                        Matrah = Math.Round(Convert.ToDecimal(taxableAmount), 2),
                        Perc = Convert.ToDecimal(taxPercentage),
                        taxScheme = new TaxScheme { TypeCode = typeCode },
                        Curr = line.GetValue("Curr")?.ToString() ?? ""
                    };
                    subs.Add(sub);
                }
                // SubTax must be assigned before TaxTotal is read below, because that getter
                // projects SubTax with Select and throws on null.
                tax.SubTax = subs;
                tax.Curr = line.GetValue("Curr")?.ToString() ?? "";
                Taxes.Add(tax);
                // TaxTotal is a computed property, so this captures the line's tax as it stands at
                // this point.
                CreditNoteLine.TaxTotal = new TaxTotalType[] { tax.TaxTotal };
                // A non-blank Allowance adds a single allowance with ChargeIndicator false in the
                // line currency; otherwise AllowanceCharge stays null.
                if (!string.IsNullOrWhiteSpace(line.GetValue("Allowance")?.ToString() ?? ""))
                    CreditNoteLine.AllowanceCharge = new AllowanceChargeType[] { new AllowanceChargeType
                    {
                        ChargeIndicator = new ChargeIndicatorType { Value = false },
                        Amount = new AmountType2 { Value = Convert.ToDecimal(line.GetValue("Allowance")?.ToString() ?? ""), currencyID = line.GetValue("Curr")?.ToString() ?? "" }
                    }};
                LineCount++;
                CreditNoteLines.Add(CreditNoteLine);
            }
            // Lines without an allowance yield null inner sums, which the nullable Sum skips, so
            // with no allowances at all the total is 0 rather than null. For example, allowances
            // of 5 and 2.5 on two of three lines give 7.5.
            decimal? allowanceTotal = CreditNoteLines.Sum(x => x.AllowanceCharge?.Sum(c => c?.Amount?.Value));
            // The line extension, tax-exclusive, tax-inclusive and payable amounts come from
            // top-level JSON keys and are not derived from the lines, so the caller keeps them
            // consistent. A zero allowance total omits the allowance element entirely.
            creditNote.LegalMonetaryTotal = new MonetaryTotalType
            {
                LineExtensionAmount = new LineExtensionAmountType { Value = JsonCreditNote.Value<decimal>("lineExtensionAmount"), currencyID = pb },
                TaxExclusiveAmount = new TaxExclusiveAmountType { Value = JsonCreditNote.Value<decimal>("taxExclusiveAmount"), currencyID = pb },
                TaxInclusiveAmount = new TaxInclusiveAmountType { Value = JsonCreditNote.Value<decimal>("taxInclusiveAmount"), currencyID = pb },
                AllowanceTotalAmount = allowanceTotal == 0 ? null : new AllowanceTotalAmountType
                {
                    Value = allowanceTotal.Value,
                    currencyID = pb
                },
                PayableAmount = new PayableAmountType { Value = JsonCreditNote.Value<decimal>("payableAmount"), currencyID = pb }
            };
            // Flattens every line's TaxSub entries into a single list for grouping.
            var sbz = Taxes.Select(x => x.SubTax).ToList();
            List<TaxSub> sbs = new List<TaxSub>();
            sbz.ForEach(x => x.ForEach(c => sbs.Add(c)));
            List<TaxSub> taxSubtotals = new List<TaxSub>();
            // Groups by tax type code, then by percentage within that code, keeping first-seen
            // order. For example, entries (X, 18%, 10.00), (X, 18%, 5.00) and (X, 8%, 2.00) become
            // two subtotals: X at 18% with 15.00 tax and X at 8% with 2.00.
            foreach (var typocode in sbs.Select(x => x.taxScheme.TypeCode).Distinct())
            {
                foreach (var perco in sbs.Where(x => x.taxScheme.TypeCode == typocode).Select(x => x.Perc).Distinct())
                {
                    var sublar = sbs.Where(x => x.taxScheme.TypeCode == typocode && x.Perc == perco).ToList();
                    // Tax amounts and taxable amounts are summed. The calculation sequence,
                    // exemption data and scheme come from the first entry of the group, so values
                    // that differ in later entries are dropped. The currency is set to pb rather
                    // than to each line's own value.
                    TaxSub sub = new TaxSub
                    {
                        CalcSeq = sublar.First().CalcSeq,
                        TaxExemp = sublar.First().TaxExemp,
                        TaxExempCode = sublar.First().TaxExempCode,
                        TaxAmount = sublar.Sum(x => x.TaxAmount),
                        Matrah = sublar.Sum(x => x.Matrah),
                        Perc = perco,
                        taxScheme = sublar.First().taxScheme,
                        Curr = pb
                    };
                    taxSubtotals.Add(sub);
                }
            }
            // The overall tax amount adds up each line's TaxTotal value from the JSON, not the
            // grouped subtotals.
            Tax overall = new Tax { TaxAmount = Taxes.Sum(x => x.TaxAmount), SubTax = taxSubtotals, Curr = pb };
            creditNote.TaxTotal = new TaxTotalType[] { overall.TaxTotal };
            creditNote.CreditNoteLine = CreditNoteLines.ToArray();
            // Exactly one additional document reference is attached, built from emDesign by
            // ReceiptDesign.
            creditNote.AdditionalDocumentReference = new List<DocumentReferenceType> { new ReceiptDesign(emDesign).DocumentReferenceNote }.ToArray();

            return creditNote;
        }
        /// <summary>
        /// Maps a Party to the UBL PartyType, and a null party yields null.
        /// </summary>
        private static PartyType GetPartyType(Party party)
        {
            if (party == null)
            {
                return null;
            }
            else
            {
                // Every contact, identification, tax scheme and address element is created with
                // whatever value the Party holds, including empty strings, rather than being left
                // out.
                return new PartyType
                {
                    Contact = new ContactType
                    {
                        ElectronicMail = new ElectronicMailType
                        {
                            Value = party.Email
                        },
                        Telephone = new TelephoneType
                        {
                            Value = party.Phone
                        },
                        Telefax = new TelefaxType
                        {
                            Value = party.Fax
                        }
                    },
                    PartyIdentification = new PartyIdentificationType[]
                    {
                        new PartyIdentificationType
                        {
                            // isCompany selects both the identifier scheme and which name block is
                            // filled. Companies get PartyName and no Person, while other parties
                            // get Person and no PartyName.
                            ID = new IDType
                            {
                                schemeID= party.isCompany ? "VKN" : "TCKN",
                                Value = party.VKNTC
                            }
                        }
                    },
                    PartyName = !party.isCompany ? null : new PartyNameType
                    {
                        Name = new NameType1
                        {
                            Value = party.Name
                        }
                    },
                    PartyTaxScheme = new PartyTaxSchemeType
                    {
                        TaxScheme = new TaxSchemeType
                        {
                            Name = new NameType1
                            {
                                Value = party.TaxOffice
                            }
                        }
                    },
                    Person = party.isCompany ? null : new PersonType
                    {
                        FamilyName = new FamilyNameType
                        {
                            Value = party.pers.LastName
                        },
                        FirstName = new FirstNameType
                        {
                            Value = party.pers.FirstName
                        },
                        MiddleName = new MiddleNameType
                        {
                            Value = party.pers.MiddleName
                        }
                    },
                    PostalAddress = new AddressType
                    {
                        PostalZone = new PostalZoneType
                        {
                            Value = party.Adress.PostalZone
                        },
                        Room = new RoomType
                        {
                            Value = party.Adress.InDoorNumber
                        },
                        StreetName = new StreetNameType
                        {
                            Value = party.Adress.StreetName
                        },
                        BuildingNumber = new BuildingNumberType
                        {
                            Value = party.Adress.OutDoorNumber
                        },
                        CitySubdivisionName = new CitySubdivisionNameType
                        {
                            Value = party.Adress.SubCity
                        },
                        CityName = new CityNameType
                        {
                            Value = party.Adress.City
                        },
                        District = new DistrictType
                        {
                            Value = party.Adress.District
                        },
                        BuildingName = new BuildingNameType
                        {
                            Value = party.Adress.BuildingName
                        },
                        Country = new CountryType
                        {
                            Name = new NameType1
                            {
                                Value = party.Adress.CountryName
                            }
                        }
                    },
                    WebsiteURI = new WebsiteURIType
                    {
                        Value = party.Website
                    }
                };
            }
        }
        /// <summary>
        /// Holds one tax entry, either per line or aggregated across lines; FromJson fills Matrah
        /// from the taxable amount and Perc from the percentage.
        /// </summary>
        public class TaxSub
        {
            public decimal Matrah { get; set; }
            public decimal TaxAmount { get; set; }
            public decimal? CalcSeq { get; set; }
            public decimal Perc { get; set; }
            public string TaxExemp { get; set; }
            public string TaxExempCode { get; set; }
            /// <summary>
            /// Defaults to TRY, but both places in FromJson that create a TaxSub assign a currency
            /// explicitly.
            /// </summary>
            public string Curr { get; set; } = "TRY";
            public TaxScheme taxScheme { get; set; }
            /// <summary>
            /// Builds a new TaxSubtotalType on each read. A null CalcSeq, blank exemption texts or
            /// a null scheme each leave the matching element null.
            /// </summary>
            public TaxSubtotalType TaxSubTotal
            {
                get
                {
                    return new()
                    {
                        TaxableAmount = new()
                        {
                            Value = Matrah,
                            currencyID = Curr
                        },
                        TaxAmount = new()
                        {
                            Value = TaxAmount,
                            currencyID = Curr
                        },
                        CalculationSequenceNumeric = CalcSeq is null ? null : new()
                        {
                            Value = CalcSeq.Value
                        },
                        Percent = new()
                        {
                            Value = Perc
                        },
                        TaxCategory = new TaxCategoryType()
                        {
                            TaxExemptionReason = string.IsNullOrWhiteSpace(TaxExemp) ? null : new()
                            {
                                Value = TaxExemp
                            },
                            TaxExemptionReasonCode = string.IsNullOrWhiteSpace(TaxExempCode) ? null : new()
                            {
                                Value = TaxExempCode
                            },
                            TaxScheme = taxScheme is null ? null : new()
                            {
                                Name = new()
                                {
                                    Value = taxScheme.Name
                                },
                                TaxTypeCode = new()
                                {
                                    Value = taxScheme.TypeCode
                                }
                            }
                        }
                    };
                }
            }
        }
        /// <summary>
        /// Pairs a tax amount with its subtotals, and the TaxTotal getter requires SubTax to be
        /// set.
        /// </summary>
        public class Tax
        {
            public decimal TaxAmount { get; set; }
            public List<TaxSub> SubTax { get; set; }
            public string Curr { get; set; } = "TRY";
            /// <summary>
            /// Each read creates a new TaxTotalType from the current values, projecting every
            /// TaxSub through its TaxSubTotal. The TaxAmount here is independent of the sum of the
            /// subtotals.
            /// </summary>
            public TaxTotalType TaxTotal
            {
                get
                {
                    return new()
                    {
                        TaxAmount = new()
                        {
                            Value = TaxAmount,
                            currencyID = Curr
                        },
                        TaxSubtotal = SubTax.Select(x => x.TaxSubTotal).ToArray()
                    };
                }
            }
        }
    }
}
