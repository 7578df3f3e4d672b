/*
 * Builds a UBL 2.1 despatch advice object tree (DespatchAdvice21.DespatchAdviceType) from a JSON
 * despatch object in one static pass. FromJson reads the header fields, up to three parties at the
 * top level and a carrier inside Shipment, the lines, optional extras and the shipment data. Each
 * party JSON becomes an Invoice.Party, which GetPartyType then maps into a
 * DespatchAdvice21.PartyType. Document references are gathered in a local list throughout the
 * method and attached to the result only at the end, so their order follows the order of the
 * steps. TRStringReplace folds Turkish letters for some reference values, and GetGIBParty returns
 * a party built from literal values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
namespace UBLMaker
{
    /// <summary>
    /// Has no fields. Every member is static and works only on its arguments, locals and literals.
    /// </summary>
    public class DespatchMaker
    {
        /// <summary>
        /// Builds the despatch advice from JsonDespatch; emDesign is used only by the
        /// Invoice.ReceiptDesign constructor for the first document reference. Required keys are
        /// IssueDate, Notes, Lines and Shipment, and a DespatchType of MATBUDAN also needs MatDate.
        /// A missing or malformed required value raises an exception that the outer catch logs and
        /// rethrows, so callers get an exception and never a partial result.
        /// </summary>
        public static DespatchAdvice21.DespatchAdviceType FromJson(JObject JsonDespatch, string emDesign)
        {
            // Wraps the whole build so every failure, including date parsing and JSON casts,
            // passes through the logger in the catch before it reaches the caller.
            try
            {
                var despatch = new DespatchAdvice21.DespatchAdviceType();
                
                // Collects every AdditionalDocumentReference in insertion order. The list is
                // copied into the result only after the shipment is built, so any later step can
                // still add to it.
                var references = new List<DespatchAdvice21.DocumentReferenceType>();

                // The emDesign reference is added first, so it is always element 0 of
                // AdditionalDocumentReference.
                references.Add(new UBLMaker.Invoice.ReceiptDesign(emDesign).DocumentReferenceWay);

                // Prefix and SerialNo default to empty strings. They are only concatenated into
                // the document ID, so a missing value shortens the ID instead of failing.
                string pref = JsonDespatch.GetValue("Prefix")?.ToString()??"";
                string serno = JsonDespatch.GetValue("SerialNo")?.ToString()??"";


                // buyer comes from the receiver key and stays null when that key is absent. In
                // that case BuyerCustomerParty gets a null Party.
                Invoice.Party buyer = null;
                // The cast throws InvalidCastException if receiver holds something other than a
                // JSON object; a missing key gives null.
                var receiverJson = (JObject)JsonDespatch.GetValue("receiver");
                if (receiverJson != null)
                {
                    // Every field defaults to an empty string when missing; only taxNumber affects
                    // which constructor runs.
                    string taxNumber = receiverJson.GetValue("taxNumber")?.ToString() ?? "";
                    string name = receiverJson.GetValue("name")?.ToString() ?? "";
                    string taxOffice = receiverJson.GetValue("taxOffice")?.ToString() ?? "";
                    string country = receiverJson.GetValue("country")?.ToString() ?? "";
                    string city = receiverJson.GetValue("city")?.ToString() ?? "";
                    string subCity = receiverJson.GetValue("subCity")?.ToString() ?? "";
                    // The email is trimmed and a lone "@" counts as no address, so " @ " becomes
                    // an empty string. This cleanup is applied to receiver and receiverD but not
                    // to sender or carrier.
                    string email = (receiverJson.GetValue("email")?.ToString() ?? "").Trim(); if (email == "@") email = "";
                    string phone = receiverJson.GetValue("phoneNumber")?.ToString() ?? "";
                    string fax = receiverJson.GetValue("fax")?.ToString() ?? "";
                    string web = receiverJson.GetValue("webSite")?.ToString() ?? "";
                    string firstName = receiverJson.GetValue("firstName")?.ToString() ?? "";
                    string middleName = receiverJson.GetValue("middleName")?.ToString() ?? "";
                    string familyName = receiverJson.GetValue("familyName")?.ToString() ?? "";
                    string postalzone = receiverJson.GetValue("postalzone")?.ToString() ?? "";
                    string indoornumber = receiverJson.GetValue("indoornumber")?.ToString() ?? "";
                    string streetname = receiverJson.GetValue("street")?.ToString() ?? "";
                    string outdoornumber = receiverJson.GetValue("outdoornumber")?.ToString() ?? "";
                    string district = receiverJson.GetValue("district")?.ToString() ?? "";

                    // A tax number of exactly 10 characters selects the constructor that takes a
                    // single name. Any other length, including empty, selects the one that takes a
                    // first and a family name. For example, "1234567890" uses name, while an
                    // 11-character number uses firstName and familyName.
                    if (taxNumber.Length == 10)
                    {
                        buyer = new Invoice.Party(taxNumber, name, country, city, subCity, taxOffice);
                    }
                    else
                    {
                        // The nested initializer assigns into the pers object that already exists
                        // rather than replacing it, so it relies on this constructor having
                        // created pers.
                        buyer = new Invoice.Party(taxNumber, firstName, familyName, country, city, subCity, taxOffice)
                        {
                            pers = { MiddleName = middleName }
                        };
                    }

                    // Contact and address fields are set after construction in both branches, so
                    // either kind of party carries the same contact and address data.
                    buyer.Email = email;
                    buyer.Phone = phone;
                    buyer.Fax = fax;
                    buyer.Website = web;
                    buyer.Adress.PostalZone = postalzone;
                    buyer.Adress.InDoorNumber = indoornumber;
                    buyer.Adress.StreetName = streetname;
                    buyer.Adress.OutDoorNumber = outdoornumber;
                    buyer.Adress.District = district;
                }


                // receiverD is optional. When present it becomes the delivery customer, while
                // buyer still fills BuyerCustomerParty.
                Invoice.Party receiver = null;
                var receiverDJson = (JObject)JsonDespatch.GetValue("receiverD");
                if (receiverDJson != null)
                {
                    string taxNumber = receiverDJson.GetValue("taxNumber")?.ToString() ?? "";
                    string name = receiverDJson.GetValue("name")?.ToString() ?? "";
                    string taxOffice = receiverDJson.GetValue("taxOffice")?.ToString() ?? "";
                    string country = receiverDJson.GetValue("country")?.ToString() ?? "";
                    string city = receiverDJson.GetValue("city")?.ToString() ?? "";
                    string subCity = receiverDJson.GetValue("subCity")?.ToString() ?? "";
                    // Same "@" cleanup as for receiver.
                    string email = (receiverDJson.GetValue("email")?.ToString() ?? "").Trim(); if (email == "@") email = "";
                    string phone = receiverDJson.GetValue("phoneNumber")?.ToString() ?? "";
                    string fax = receiverDJson.GetValue("fax")?.ToString() ?? "";
                    string web = receiverDJson.GetValue("webSite")?.ToString() ?? "";
                    string firstName = receiverDJson.GetValue("firstName")?.ToString() ?? "";
                    string middleName = receiverDJson.GetValue("middleName")?.ToString() ?? "";
                    string familyName = receiverDJson.GetValue("familyName")?.ToString() ?? "";
                    string postalzone = receiverDJson.GetValue("postalzone")?.ToString() ?? "";
                    string indoornumber = receiverDJson.GetValue("indoornumber")?.ToString() ?? "";
                    string streetname = receiverDJson.GetValue("street")?.ToString() ?? "";
                    string outdoornumber = receiverDJson.GetValue("outdoornumber")?.ToString() ?? "";
                    string district = receiverDJson.GetValue("district")?.ToString() ?? "";

                    // The same 10-character rule as for buyer chooses between the single-name and
                    // the first-and-family-name constructor.
                    if (taxNumber.Length == 10)
                    {
                        receiver = new Invoice.Party(taxNumber, name, country, city, subCity, taxOffice);
                    }
                    else
                    {
                        receiver = new Invoice.Party(taxNumber, firstName, familyName, country, city, subCity, taxOffice)
                        {
                            pers = { MiddleName = middleName }
                        };
                    }

                    receiver.Email = email;
                    receiver.Phone = phone;
                    receiver.Fax = fax;
                    receiver.Website = web;
                    receiver.Adress.PostalZone = postalzone;
                    receiver.Adress.InDoorNumber = indoornumber;
                    receiver.Adress.StreetName = streetname;
                    receiver.Adress.OutDoorNumber = outdoornumber;
                    receiver.Adress.District = district;
                }


                // seller comes from the sender key. When it is absent the supplier party has a
                // null Party, and a non-blank YSKD then fails when it reads that party's
                // identifications.
                Invoice.Party seller = null;
                var sellerJson = (JObject)JsonDespatch.GetValue("sender");
                if (sellerJson != null)
                {
                    string taxNumber = sellerJson.GetValue("taxNumber")?.ToString() ?? "";
                    string name = sellerJson.GetValue("name")?.ToString() ?? "";
                    string taxOffice = sellerJson.GetValue("taxOffice")?.ToString() ?? "";
                    string country = sellerJson.GetValue("country")?.ToString() ?? "";
                    string city = sellerJson.GetValue("city")?.ToString() ?? "";
                    string subCity = sellerJson.GetValue("subCity")?.ToString() ?? "";
                    // Unlike the two receivers, the sender email is neither trimmed nor cleared
                    // when it is "@".
                    string email = sellerJson.GetValue("email")?.ToString() ?? "";
                    string phone = sellerJson.GetValue("phoneNumber")?.ToString() ?? "";
                    string fax = sellerJson.GetValue("fax")?.ToString() ?? "";
                    string web = sellerJson.GetValue("webSite")?.ToString() ?? "";
                    string firstName = sellerJson.GetValue("firstName")?.ToString() ?? "";
                    string middleName = sellerJson.GetValue("middleName")?.ToString() ?? "";
                    string familyName = sellerJson.GetValue("familyName")?.ToString() ?? "";
                    string postalzone = sellerJson.GetValue("postalzone")?.ToString() ?? "";
                    string indoornumber = sellerJson.GetValue("indoornumber")?.ToString() ?? "";
                    string streetname = sellerJson.GetValue("street")?.ToString() ?? "";
                    string outdoornumber = sellerJson.GetValue("outdoornumber")?.ToString() ?? "";
                    string district = sellerJson.GetValue("district")?.ToString() ?? "";



                    if (taxNumber.Length == 10)
                    {
                        seller = new Invoice.Party(taxNumber, name, country, city, subCity, taxOffice);
                    }
                    else
                    {
                        seller = new Invoice.Party(taxNumber, firstName, familyName, country, city, subCity, taxOffice)
                        {
                            pers = { MiddleName = middleName }
                        };
                    }

                    seller.Email = email;
                    seller.Phone = phone;
                    seller.Fax = fax;
                    seller.Website = web;
                    seller.Adress.PostalZone = postalzone;
                    seller.Adress.InDoorNumber = indoornumber;
                    seller.Adress.StreetName = streetname;
                    seller.Adress.OutDoorNumber = outdoornumber;
                    seller.Adress.District = district;
                }

                // IsCopy defaults to false. Only a non-blank value is converted with Value<bool>,
                // so a missing key or an empty string leaves false.
                bool isCopy = false;
                string copyJsonVar = JsonDespatch.GetValue("IsCopy")?.ToString() ?? "";
                if (!string.IsNullOrWhiteSpace(copyJsonVar))
                {
                    isCopy = JsonDespatch.Value<bool>("IsCopy");
                }

                // IsGibber is read the same way as IsCopy and also defaults to false.
                bool isGibber = false;
                string gibberJsonVar = JsonDespatch.GetValue("IsGibber")?.ToString() ?? "";
                if (!string.IsNullOrWhiteSpace(gibberJsonVar))
                {
                    isGibber = JsonDespatch.Value<bool>("IsGibber");
                }

                // IssueDate must match yyyy-MM-dd HH:mm:ss exactly, e.g. "2024-03-05 14:30:00". A
                // missing key parses "" and throws FormatException, which ends the build through
                // the outer catch.
                DateTime issueDate = DateTime.ParseExact(JsonDespatch.GetValue("IssueDate")?.ToString() ?? "", "yyyy-MM-dd HH:mm:ss", CultureInfo.GetCultureInfo("tr"));
                // DeliveryDate is optional. Any parse failure, including a missing key, leaves it
                // null, and the shipment's despatch date and time then fall back to issueDate.
                DateTime? deliveryDate = null;
                try
                {
                    // Uses the same culture and pattern as IssueDate. The empty catch hides a
                    // wrongly formatted value as well as a missing one.
                    deliveryDate = DateTime.ParseExact(JsonDespatch.GetValue("DeliveryDate")?.ToString() ?? "", "yyyy-MM-dd HH:mm:ss", CultureInfo.GetCultureInfo("tr"));
                }
                catch { }
                // DespatchType is copied into the type code without validation and also decides
                // below whether a MATBU reference is added.
                string dispatchType = JsonDespatch.GetValue("DespatchType")?.ToString() ?? "";


                // Notes is required: a missing key makes noteArray null and Select throws
                // ArgumentNullException. Each element is turned into its string form.
                JArray noteArray = (JArray)JsonDespatch.GetValue("Notes");
                List<string> notes = noteArray.Select(item => item?.ToString() ?? "").ToList();

                // EttnNumber becomes the UUID when it parses as a GUID. A blank value is replaced
                // with a freshly generated GUID, and a valid value is kept exactly as written, not
                // reformatted.
                string versionGUID = JsonDespatch.GetValue("EttnNumber")?.ToString() ?? "";
                if (string.IsNullOrWhiteSpace(versionGUID))
                {
                    // Guid.ToString() with no format gives the default hyphenated form of
                    // 8-4-4-4-12 hex digits.
                    versionGUID = Guid.NewGuid().ToString();
                }
                else
                {
                    Guid ga;
                    Guid.TryParse(versionGUID, out ga);
                    // Guid.TryParse sets ga to Guid.Empty on failure, so this single check also
                    // catches unparsable input and replaces it.
                    if (ga == Guid.Empty) versionGUID = Guid.NewGuid().ToString();
                }

                // These three header values are fixed literals, independent of the input.
                despatch.UBLVersionID = new DespatchAdvice21.UBLVersionIDType() { Value = "2.1" };
                despatch.CustomizationID = new DespatchAdvice21.CustomizationIDType() { Value = "TR1.2.1" };
                despatch.ProfileID = new DespatchAdvice21.ProfileIDType() { Value = "TEMELIRSALIYE" };
                // The year comes from IssueDate, e.g. prefix "ABC", serial "000000001" gives
                // "ABC2025000000001" when issued in 2025.
                despatch.ID = new DespatchAdvice21.IDType() { Value = pref + issueDate.Year.ToString() + serno };
                despatch.CopyIndicator = new DespatchAdvice21.CopyIndicatorType() { Value = isCopy };
                despatch.UUID = new DespatchAdvice21.UUIDType() { Value = versionGUID };
                // IssueDate keeps only the date part, while IssueTime receives the full value. For
                // 2024-03-05 14:30:00, IssueDate holds 2024-03-05 at midnight and IssueTime holds
                // the whole value, time of day included.
                despatch.IssueDate = new DespatchAdvice21.IssueDateType() { Value = issueDate.Date };
                despatch.IssueTime = new DespatchAdvice21.IssueTimeType() { Value = issueDate };
                despatch.DespatchAdviceTypeCode = new DespatchAdvice21.DespatchAdviceTypeCodeType() { Value = dispatchType };
                var nts = new List<DespatchAdvice21.NoteType>();
                notes.ForEach(x =>
                {
                    nts.Add(new DespatchAdvice21.NoteType() { Value = x });
                });
                // An empty note list becomes null rather than an empty array, so Note is left
                // unset.
                despatch.Note = nts.Any() ? nts.ToArray() : null;


                // Only the exact, case-sensitive DespatchType MATBUDAN adds this reference. MatID
                // then defaults to an empty string, and MatDate must be present in the same date
                // pattern.
                if (dispatchType == "MATBUDAN")
                {
                    //matbu
                    string MatID = JsonDespatch.GetValue("MatID")?.ToString() ?? "";
                    // Unlike DeliveryDate, MatDate has no try block, so a missing or badly
                    // formatted value aborts the whole build.
                    DateTime MatDate = DateTime.ParseExact(JsonDespatch.GetValue("MatDate")?.ToString() ?? "", "yyyy-MM-dd HH:mm:ss", CultureInfo.GetCultureInfo("tr"));
                    // This reference carries only an ID, an issue date and the fixed type MATBU,
                    // with no DocumentTypeCode. MatDate keeps its time component, unlike the
                    // header IssueDate.
                    DespatchAdvice21.DocumentReferenceType dirMatbu = new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = MatID },
                        IssueDate = new DespatchAdvice21.IssueDateType() { Value = MatDate },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = "MATBU" },
                    };
                    // The MATBU reference follows the emDesign reference in the list.
                    references.Add(dirMatbu);
                }




                // Delivery goes to receiverD when it was given, otherwise to buyer. If both are
                // missing, Party is null because GetPartyType returns null.
                despatch.DeliveryCustomerParty = receiver==null?new DespatchAdvice21.CustomerPartyType()
                {
                    Party = GetPartyType(buyer)
                }: new DespatchAdvice21.CustomerPartyType()
                {
                    Party = GetPartyType(receiver)
                };
                // BuyerCustomerParty always comes from buyer, even when receiverD supplies the
                // delivery party.
                despatch.BuyerCustomerParty =
                    new DespatchAdvice21.CustomerPartyType()
                    {
                        Party = GetPartyType(buyer)
                    };
                // GetPartyType returns null for a null seller, which leaves the supplier party
                // without a Party.
                despatch.DespatchSupplierParty =
                    new DespatchAdvice21.SupplierPartyType()
                    {
                        Party = GetPartyType(seller)
                    };

                // A non-blank YSKD adds two entries: an extra MUSTERINO party identification on
                // the supplier, and a MUSTERINO document reference that carries the same value as
                // both its ID and its type code.
                if (!string.IsNullOrWhiteSpace(JsonDespatch.GetValue("YSKD")?.ToString() ?? ""))
                {
                    string yskd = JsonDespatch.GetValue("YSKD")?.ToString() ?? "";
                    // PartyIdentification is an array, so it is copied to a list, extended and
                    // written back. GetPartyType always fills it with one VKN or TCKN entry, so
                    // afterwards it holds two.
                    var identf = despatch.DespatchSupplierParty.Party.PartyIdentification.ToList();
                    identf.Add(new DespatchAdvice21.PartyIdentificationType()
                    {
                        ID= new DespatchAdvice21.IDType() { schemeID= "MUSTERINO",Value= yskd}
                    });
                    despatch.DespatchSupplierParty.Party.PartyIdentification= identf.ToArray();

                    // The reference shares the despatch's own IssueDateType object instead of
                    // creating a new one, so both show the same date.
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID=new DespatchAdvice21.IDType() { Value= yskd },
                        IssueDate=despatch.IssueDate,
                        DocumentType= new DespatchAdvice21.DocumentTypeType() { Value = "MUSTERINO" },
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = yskd }
                    });
                }


                // Line numbers start at 1 and rise by one per JSON line, so the third line gets ID
                // "3". The same number is used as the order line reference.
                int invLineID = 1;
                var despatchLines = new List<DespatchAdvice21.DespatchLineType>();
                // Lines is required: a missing key makes lineArray null and the foreach throws.
                // Every element must be a JSON object, or the loop's cast fails.
                var lineArray = (JArray)JsonDespatch.GetValue("Lines");
                // Declared outside the loop so its value carries over between lines and is used
                // once, after the loop, for the whole document.
                JObject lineExtras = null;
                foreach (JObject item in lineArray)
                {
                    var line = new DespatchAdvice21.DespatchLineType();
                    line.ID = new DespatchAdvice21.IDType() { Value = invLineID.ToString() ?? "" };
                    line.OrderLineReference = new DespatchAdvice21.OrderLineReferenceType()
                    {
                         LineID= new DespatchAdvice21.LineIDType() { Value = invLineID.ToString() ?? "" }
                    };
                    // Desc and Name default to empty strings, so the Item element is always
                    // created.
                    line.Item = new DespatchAdvice21.ItemType()
                    {
                        Description = new DespatchAdvice21.DescriptionType() { Value = item.GetValue("Desc")?.ToString() ?? "" },
                        Name = new DespatchAdvice21.NameType1() { Value = item.GetValue("Name")?.ToString() ?? "" }

                    };

                    // SellersItemIdentification is set only for a non-blank sellerID; otherwise it
                    // stays unset.
                    string sellerID = item.GetValue("sellerID")?.ToString() ?? "";
                    if (!string.IsNullOrWhiteSpace(sellerID))
                        line.Item.SellersItemIdentification = new DespatchAdvice21.ItemIdentificationType()
                        {
                            ID= new DespatchAdvice21.IDType() { Value = sellerID }
                        };

                    // Quantity is converted to decimal through Value<decimal>. A missing unit
                    // gives an empty unitCode.
                    line.DeliveredQuantity = new DespatchAdvice21.DeliveredQuantityType()
                    {
                        Value = item.Value<decimal>("Quantity"),
                        unitCode = item.GetValue("unit")?.ToString() ?? "",
                    };
                    // The increment comes after both IDs are set, which keeps the first line at 1.
                    invLineID++;




                    // Extras is read as text and then parsed as JSON, so both a JSON string and an
                    // embedded object work. Blank values skip parsing.
                    string extraVal = item.GetValue("Extras")?.ToString() ?? "";
                    if (!string.IsNullOrWhiteSpace(extraVal))
                    {
                        try
                        {
                            // Invalid JSON in "Extras" is ignored, and lineExtras keeps whatever an
                            // earlier line set, or stays null.
                            lineExtras = JObject.Parse(extraVal);
                        }
                        catch { }
                    }


                    // Every JSON line yields exactly one despatch line, in input order.
                    despatchLines.Add(line);
                }




                // When any line supplied Extras that parsed, eleven references are added, one per
                // key: CClass, Ratio, SClass, YClass, CLRatio, SSize, WRatio, CType, EType, MType
                // and Lifs. In each, DocumentTypeCode holds the key name and DocumentType holds
                // that key's value, or an empty string when the key is missing. Each ID is a fresh
                // random GUID, so the IDs differ on every call even for identical input.
                if (lineExtras != null)
                {
                    // These references come after the emDesign, MATBU and MUSTERINO references and
                    // before the ProjectID reference in the final array.
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = Guid.NewGuid().ToString() },
                        IssueDate = despatch.IssueDate,
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = "CClass" },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = lineExtras.GetValue("CClass")?.ToString() ?? "" },
                    });
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = Guid.NewGuid().ToString() },
                        IssueDate = despatch.IssueDate,
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = "Ratio" },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = lineExtras.GetValue("Ratio")?.ToString() ?? "" },
                    });
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = Guid.NewGuid().ToString() },
                        IssueDate = despatch.IssueDate,
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = "SClass" },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = lineExtras.GetValue("SClass")?.ToString() ?? "" },
                    });
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = Guid.NewGuid().ToString() },
                        IssueDate = despatch.IssueDate,
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = "YClass" },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = lineExtras.GetValue("YClass")?.ToString() ?? "" },
                    });
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = Guid.NewGuid().ToString() },
                        IssueDate = despatch.IssueDate,
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = "CLRatio" },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = lineExtras.GetValue("CLRatio")?.ToString() ?? "" },
                    });
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = Guid.NewGuid().ToString() },
                        IssueDate = despatch.IssueDate,
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = "SSize" },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = lineExtras.GetValue("SSize")?.ToString() ?? "" },
                    });
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = Guid.NewGuid().ToString() },
                        IssueDate = despatch.IssueDate,
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = "WRatio" },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = lineExtras.GetValue("WRatio")?.ToString() ?? "" },
                    });
                    // From CType on, the value passes through TRStringReplace, so "Çelik" is
                    // stored as "Celik". The first seven keys keep their Turkish letters.
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = Guid.NewGuid().ToString() },
                        IssueDate = despatch.IssueDate,
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = "CType" },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = TRStringReplace(lineExtras.GetValue("CType")?.ToString() ?? "") },
                    });
                    // Folded through TRStringReplace like CType.
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = Guid.NewGuid().ToString() },
                        IssueDate = despatch.IssueDate,
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = "EType" },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = TRStringReplace(lineExtras.GetValue("EType")?.ToString() ?? "") },
                    });
                    // Folded through TRStringReplace like CType.
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = Guid.NewGuid().ToString() },
                        IssueDate = despatch.IssueDate,
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = "MType" },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = TRStringReplace(lineExtras.GetValue("MType")?.ToString() ?? "") },
                    });
                    // Folded through TRStringReplace like CType; this is the last of the eleven
                    // extras references.
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = Guid.NewGuid().ToString() },
                        IssueDate = despatch.IssueDate,
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = "Lifs" },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = TRStringReplace(lineExtras.GetValue("Lifs")?.ToString() ?? "") },
                    });
                }



                // A non-blank ProjectID adds one more reference after the extras, with a random
                // GUID as its ID and the project value as DocumentType.
                string projID = JsonDespatch.GetValue("ProjectID")?.ToString() ?? "";
                if (!string.IsNullOrWhiteSpace(projID))
                {
                    references.Add(new DespatchAdvice21.DocumentReferenceType()
                    {
                        ID = new DespatchAdvice21.IDType() { Value = Guid.NewGuid().ToString() },
                        IssueDate = despatch.IssueDate,
                        DocumentTypeCode = new DespatchAdvice21.DocumentTypeCodeType() { Value = "ProjectID" },
                        DocumentType = new DespatchAdvice21.DocumentTypeType() { Value = projID },
                    });
                }



                // "Shipment" is required; without it shipmentJson is null and the next access throws.
                var shipmentJson = (JObject)JsonDespatch.GetValue("Shipment");
                //sevkiyat
                var driverArray = (JArray)shipmentJson.GetValue("Drivers");
                // Drivers is optional; with no array the stage gets an empty DriverPerson array.
                // Each element must be a JSON object, and a missing Name, SurName, NationalityID
                // or Title gives an empty string.
                List<DespatchAdvice21.PersonType> driverPersons = new List<DespatchAdvice21.PersonType>();
                if (driverArray!=null)
                    driverPersons.AddRange(driverArray.Cast<JObject>().Select(item => new DespatchAdvice21.PersonType()
                    {
                         FirstName=new DespatchAdvice21.FirstNameType() { Value= item.GetValue("Name")?.ToString() ?? "" },
                        FamilyName= new DespatchAdvice21.FamilyNameType() { Value = item.GetValue("SurName")?.ToString() ?? "" },
                        NationalityID= new DespatchAdvice21.NationalityIDType() { Value= item.GetValue("NationalityID")?.ToString() ?? "" },
                        Title= new DespatchAdvice21.TitleType() { Value= item.GetValue("Title")?.ToString() ?? "" }
                    }));

                //carrier
                var carrierJson = (JObject)shipmentJson.GetValue("carrier");
                // carrier is optional and is read from Shipment.carrier, not from the top level.
                // When it is absent, CarrierParty is null.
                Invoice.Party carrier = null;
                if (carrierJson != null)
                {
                    string taxNumber = carrierJson.GetValue("taxNumber")?.ToString() ?? "";
                    string name = carrierJson.GetValue("name")?.ToString() ?? "";
                    string taxOffice = carrierJson.GetValue("taxOffice")?.ToString() ?? "";
                    string country = carrierJson.GetValue("country")?.ToString() ?? "";
                    string city = carrierJson.GetValue("city")?.ToString() ?? "";
                    string subCity = carrierJson.GetValue("subCity")?.ToString() ?? "";
                    // The carrier email is taken as is, like the sender's.
                    string email = carrierJson.GetValue("email")?.ToString() ?? "";
                    string phone = carrierJson.GetValue("phoneNumber")?.ToString() ?? "";
                    string fax = carrierJson.GetValue("fax")?.ToString() ?? "";
                    string web = carrierJson.GetValue("webSite")?.ToString() ?? "";
                    string firstName = carrierJson.GetValue("firstName")?.ToString() ?? "";
                    string middleName = carrierJson.GetValue("middleName")?.ToString() ?? "";
                    string familyName = carrierJson.GetValue("familyName")?.ToString() ?? "";
                    string postalzone = carrierJson.GetValue("postalzone")?.ToString() ?? "";
                    string indoornumber = carrierJson.GetValue("indoornumber")?.ToString() ?? "";
                    string streetname = carrierJson.GetValue("street")?.ToString() ?? "";
                    string outdoornumber = carrierJson.GetValue("outdoornumber")?.ToString() ?? "";
                    string district = carrierJson.GetValue("district")?.ToString() ?? "";



                    // The same 10-character rule as for the other parties chooses the constructor.
                    if (taxNumber.Length == 10)
                    {
                        carrier = new Invoice.Party(taxNumber, name, country, city, subCity, taxOffice);
                    }
                    else
                    {
                        carrier = new Invoice.Party(taxNumber, firstName, familyName, country, city, subCity, taxOffice)
                        {
                            pers = { MiddleName = middleName }
                        };
                    }

                    // As for the other parties, contact and address fields are filled after
                    // construction in both branches.
                    carrier.Email = email;
                    carrier.Phone = phone;
                    carrier.Fax = fax;
                    carrier.Website = web;
                    carrier.Adress.PostalZone = postalzone;
                    carrier.Adress.InDoorNumber = indoornumber;
                    carrier.Adress.StreetName = streetname;
                    carrier.Adress.OutDoorNumber = outdoornumber;
                    carrier.Adress.District = district;
                }

                // The actual despatch date and time come from DeliveryDate when it parsed and from
                // issueDate otherwise. The date part is split off the same way as in the header.
                var delivery = new DespatchAdvice21.DeliveryType()
                {
                    CarrierParty = GetPartyType(carrier),
                    Despatch = new DespatchAdvice21.DespatchType()
                    {
                        ActualDespatchDate = new DespatchAdvice21.ActualDespatchDateType() { Value = deliveryDate == null ? issueDate.Date : deliveryDate.Value.Date },
                        ActualDespatchTime = new DespatchAdvice21.ActualDespatchTimeType() { Value = deliveryDate == null ? issueDate : deliveryDate.Value  },
                    }
                };
                // All three transport means are always created, even when their keys are missing,
                // in which case their values are empty strings. The plate always carries schemeID
                // PLAKA.
                var shipmentStage = new DespatchAdvice21.ShipmentStageType()
                {
                    TransportMeans = new DespatchAdvice21.TransportMeansType()
                    {
                        RoadTransport = new DespatchAdvice21.RoadTransportType()
                        {
                            LicensePlateID = new DespatchAdvice21.LicensePlateIDType()
                            {
                                Value = shipmentJson.GetValue("Plaka")?.ToString() ?? "",
                                schemeID = "PLAKA"
                            }
                        },
                        RailTransport = new DespatchAdvice21.RailTransportType()
                        {
                            TrainID= new DespatchAdvice21.TrainIDType()
                            {
                                Value= shipmentJson.GetValue("TrainID")?.ToString() ?? ""
                            },
                            RailCarID = new DespatchAdvice21.RailCarIDType()
                            {
                                Value = shipmentJson.GetValue("RailCarID")?.ToString() ?? ""
                            }
                        },
                        MaritimeTransport = new DespatchAdvice21.MaritimeTransportType()
                        {
                            VesselID = new DespatchAdvice21.VesselIDType()
                            {
                                Value = shipmentJson.GetValue("VesselID")?.ToString() ?? ""
                            },
                            VesselName = new DespatchAdvice21.VesselNameType()
                            {
                                Value = shipmentJson.GetValue("VesselName")?.ToString() ?? ""
                            }
                        }
                    },
                    DriverPerson = driverPersons.ToArray(),
                };

                
                // KargoNo becomes the shipment ID, and the stage built above is its only
                // ShipmentStage.
                var shipment = new DespatchAdvice21.ShipmentType()
                {
                    ID = new DespatchAdvice21.IDType()
                    {
                        Value = shipmentJson.GetValue("KargoNo")?.ToString() ?? ""
                    },
                    ShipmentStage = new DespatchAdvice21.ShipmentStageType[] { shipmentStage },
                    Delivery = delivery
                };

                // A non-blank DorsePLK adds one handling unit with one piece of equipment whose ID
                // uses schemeID DORSEPLAKA; otherwise TransportHandlingUnit stays unset.
                if (!string.IsNullOrWhiteSpace(shipmentJson.GetValue("DorsePLK")?.ToString() ?? ""))
                {
                    var handlingUnit = new DespatchAdvice21.TransportHandlingUnitType();
                    var equipment = new DespatchAdvice21.TransportEquipmentType();
                    equipment.ID = new DespatchAdvice21.IDType()
                    {
                        schemeID = "DORSEPLAKA",
                        Value = shipmentJson.GetValue("DorsePLK")?.ToString() ?? ""
                    };
                    handlingUnit.TransportEquipment = new DespatchAdvice21.TransportEquipmentType[] { equipment };
                    shipment.TransportHandlingUnit = new DespatchAdvice21.TransportHandlingUnitType[] { handlingUnit };
                }



                // Lines, shipment and references are attached last, after every step that can add
                // a reference.
                despatch.DespatchLine = despatchLines.ToArray();
                despatch.Shipment = shipment;


                //add references
                despatch.AdditionalDocumentReference = references.ToArray();


                return despatch;
            }
            catch (Exception ex)
            {
                // The exception is passed to GarleNia2.Logger.AddLog and then rethrown, so the
                // caller still receives it after it is logged.
                GarleNia2.Logger.AddLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Maps an Invoice.Party to a DespatchAdvice21.PartyType and returns null for a null party,
        /// which lets FromJson pass optional parties straight through. isCompany picks the
        /// identification scheme and the name block: companies get VKN and PartyName, and others
        /// get TCKN and Person. So exactly one of PartyName and Person is set.
        /// </summary>
        private static DespatchAdvice21.PartyType GetPartyType(Invoice.Party party)
        {
            if (party == null)
            {
                return null;
            }
            // Contact, tax scheme, postal address and website are always created, even when the
            // party's values are empty. In the address, InDoorNumber maps to Room, OutDoorNumber
            // to BuildingNumber and SubCity to CitySubdivisionName.
            return new DespatchAdvice21.PartyType()
            {
                Contact = new DespatchAdvice21.ContactType()
                {
                    ElectronicMail = new DespatchAdvice21.ElectronicMailType() { Value = party.Email },
                    Telephone = new DespatchAdvice21.TelephoneType() { Value = party.Phone },
                    Telefax = new DespatchAdvice21.TelefaxType() { Value = party.Fax },
                },
                PartyIdentification = new DespatchAdvice21.PartyIdentificationType[]
                    { new DespatchAdvice21.PartyIdentificationType() { ID = new DespatchAdvice21.IDType() { schemeID = party.isCompany ? "VKN" : "TCKN", Value = party.VKNTC } } },
                PartyName = !party.isCompany ? null : new DespatchAdvice21.PartyNameType()
                {
                    Name = new DespatchAdvice21.NameType1() { Value = party.Name },
                },
                PartyTaxScheme = new DespatchAdvice21.PartyTaxSchemeType()
                {
                    TaxScheme = new DespatchAdvice21.TaxSchemeType()
                    {
                        Name = new DespatchAdvice21.NameType1() { Value = party.TaxOffice },
                    },
                },
                Person = party.isCompany ? null : new DespatchAdvice21.PersonType()
                {
                    FamilyName = new DespatchAdvice21.FamilyNameType() { Value = party.pers.LastName },
                    FirstName = new DespatchAdvice21.FirstNameType() { Value = party.pers.FirstName },
                    MiddleName = new DespatchAdvice21.MiddleNameType() { Value = party.pers.MiddleName }
                },
                PostalAddress = new DespatchAdvice21.AddressType()
                {
                    PostalZone = new DespatchAdvice21.PostalZoneType() { Value = party.Adress.PostalZone },
                    Room = new DespatchAdvice21.RoomType() { Value = party.Adress.InDoorNumber },
                    StreetName = new DespatchAdvice21.StreetNameType() { Value = party.Adress.StreetName },
                    BuildingNumber = new DespatchAdvice21.BuildingNumberType() { Value = party.Adress.OutDoorNumber },
                    CitySubdivisionName = new DespatchAdvice21.CitySubdivisionNameType() { Value = party.Adress.SubCity },
                    CityName = new DespatchAdvice21.CityNameType() { Value = party.Adress.City },
                    District = new DespatchAdvice21.DistrictType() { Value = party.Adress.District },
                    BuildingName = new DespatchAdvice21.BuildingNameType() { Value = party.Adress.BuildingName },
                    Country = new DespatchAdvice21.CountryType() { Name = new DespatchAdvice21.NameType1() { Value = party.Adress.CountryName } }
                },
                WebsiteURI = new DespatchAdvice21.WebsiteURIType()
                {
                    Value = party.Website
                },
            };
        }
        /// <summary>
        /// Returns a new PartyType built only from literal values: a VKN identification, a party
        /// name, a tax scheme name and a postal address. No contact, person or website block is
        /// set. Each call creates a fresh object, so callers can change the result without
        /// affecting later calls.
        /// </summary>
        public static DespatchAdvice21.PartyType GetGIBParty()
        {
            var party= new DespatchAdvice21.PartyType()
            {
                PartyIdentification = new DespatchAdvice21.PartyIdentificationType[] {
                    new DespatchAdvice21.PartyIdentificationType()
                    {
                        ID=new DespatchAdvice21.IDType() { schemeID="VKN",Value="3900892152"}
                    } },
                PartyName=new DespatchAdvice21.PartyNameType()
                {
                     Name=new DespatchAdvice21.NameType1() { Value= "Gelir İdaresi Başkanlığı e-İrsaliye Sanal Alıcı" }
                },
                PartyTaxScheme=new DespatchAdvice21.PartyTaxSchemeType()
                {
                     TaxScheme= new DespatchAdvice21.TaxSchemeType()
                     {
                          Name=new DespatchAdvice21.NameType1() {Value="BAŞKENT"}
                     }
                },
                PostalAddress=new DespatchAdvice21.AddressType()
                {
                    StreetName=new DespatchAdvice21.StreetNameType() { Value = "ETLİK CAD." },
                    BuildingNumber=new DespatchAdvice21.BuildingNumberType() { Value = "16" },
                    CitySubdivisionName= new DespatchAdvice21.CitySubdivisionNameType() { Value = "ALTINDAĞ"},
                    CityName= new DespatchAdvice21.CityNameType() { Value = "ANKARA" },
                    District= new DespatchAdvice21.DistrictType() { Value = "ZİRAAT MAH."},
                    Country= new DespatchAdvice21.CountryType() { Name = new DespatchAdvice21.NameType1() { Value = "TÜRKİYE" } }
                }
            };

            return party;
        }


        /// <summary>
        /// Replaces twelve Turkish letters with ASCII letters, upper and lower case separately: İ
        /// with I, ı with i, Ğ with G, ğ with g, Ö with O, ö with o, Ü with U, ü with u, Ş with S,
        /// ş with s, Ç with C and ç with c. Other characters pass through unchanged, e.g. "ŞİŞE
        /// ÇAM" becomes "SISE CAM". The argument must not be null; callers here supply a ?? ""
        /// fallback.
        /// </summary>
        private static string TRStringReplace(string text)
        {
            // String.Replace with string arguments compares ordinally, so the result does not
            // depend on the current culture's casing rules, such as those for the dotted and
            // dotless i.
            text = text.Replace("İ", "I");
            text = text.Replace("ı", "i");
            text = text.Replace("Ğ", "G");
            text = text.Replace("ğ", "g");
            text = text.Replace("Ö", "O");
            text = text.Replace("ö", "o");
            text = text.Replace("Ü", "U");
            text = text.Replace("ü", "u");
            text = text.Replace("Ş", "S");
            text = text.Replace("ş", "s");
            text = text.Replace("Ç", "C");
            text = text.Replace("ç", "c");
            return text;
        }
    }
}
