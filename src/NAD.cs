/*
 * Name and address segment, plus a factory that turns a Party into the ordered run of segments
 * describing it. CreatePartySegments always emits one NAD first. It then adds a LOC when a
 * location qualifier is given. Then, for each contact, it adds a CTA followed by up to three COM
 * segments for email, phone and mobile. Values the Party lacks are left null on the NAD.
 */
using Think.Edifact.D96A.Segments.SubSegments;
using Think.Edifact.Parser;
using Think.Edifact.Parser.Abstraction;
using Think.Edifact.Parser.Attributes;

namespace Think.Edifact.D96A.Segments;

public class NAD : Parser.ISegment
{
    [Mandatory]
    [Order(1)]
    public PartyQualifier F3035 { get; set; }

    [Depending]
    [Order(2)]
    public PartyIdentificationDetails C082 { get; set; }

    [NotUsed]
    [Order(3)]
    public NameAndAddress C058 { get; set; }

    [Depending]
    [Order(4)]
    public PartyName? C080 { get; set; }
    
    [Depending]
    [Order(5)]
    public Street? C059 { get; set; }
    
    [Depending]
    [Order(6)]
    public string? F3164 { get; set; }

    [NotUsed]
    [Order(7)]
    public string F3229 { get; set; }

    [Depending]
    [Order(8)]
    public string? F3251 { get; set; }

    [Depending]
    [Order(9)]
    public string? F3207 { get; set; }

    public enum PartyQualifier
    {
        CN,
        FW,
        BY,
        CZ,
        CQ,
        CA,
        DP,
        SU,
        SF,
        IV
    }

    /// <summary>
    /// party must be non-null, because party.Id is read unconditionally. With locType set and one
    /// contact having an email and a phone, the list is NAD, LOC, CTA, COM(EM), COM(TE): five
    /// segments.
    /// </summary>
    public static IEnumerable<ISegment> CreatePartySegments(Party party, PartyQualifier type, CTA.ContactFunction? ctaType = null, string locType = null)
    {
        var result = new List<ISegment>();
        // C082 and C080 become null for a null or empty Id or Name. Whenever Address exists, C059
        // joins Street1 and Street2 with Environment.NewLine, even if a part is null, because
        // concatenation treats null as empty; for example, "Main 1" with a null Street2 gives
        // "Main 1" followed by a newline.
        result.Add(new NAD
        {
            F3035 = type,
            C082 = string.IsNullOrEmpty(party.Id)
                ? null
                : new PartyIdentificationDetails
                {
                    F3039 = party.Id,
                    F3055 = "9"
                },
            C058 = null,
            C080 = string.IsNullOrEmpty(party.Name)
                ? null
                : new PartyName
                {
                    Value = party.Name
                },
            C059 = party.Address != null ? new Street { Value = party.Address.Street1 + Environment.NewLine + party.Address.Street2 } : null,
            F3164 = party.Address?.City,
            F3251 = party.Address?.Post,
            F3207 = party.Address?.CountryId
        });
        
        // Only null skips the LOC; an empty string still produces one.
        if (locType != null)
        {
            result.Add(new LOC
            {
                F3227 = locType
            });
        }

        // Contacts are written only when a contact function is given and the contact list exists;
        // otherwise the result has no CTA or COM.
        if (ctaType.HasValue && party.Contacts != null)
        {
            foreach (var contact in party.Contacts)
            {
                // F3413 is AS only for the CN contact function and null for every other function.
                result.Add(new CTA
                {
                    F3139 = ctaType.Value,
                    C056 = new DepartmentOrEmployeeDetails
                    {
                        F3413 = ctaType == CTA.ContactFunction.CN
                            ? DepartmentOrEmployeeDetails.DepartmentOrEmployeeIdentification.AS
                            : null,
                        F3412 = contact.Name
                    }
                });

                // Each channel becomes its own COM after the contact's CTA, in the fixed order
                // email, phone, mobile, skipping null or empty values.
                if (!string.IsNullOrEmpty(contact.Email))
                {
                    result.Add(new COM
                    {
                        C076 = new CommunicationContact
                        {
                            F3155 = CommunicationContact.CommunicationChannelQualifier.EM,
                            F3148 = contact.Email
                        }
                    });
                }

                if (!string.IsNullOrEmpty(contact.Phone))
                {
                    result.Add(new COM
                    {
                        C076 = new CommunicationContact()
                        {
                            F3155 = CommunicationContact.CommunicationChannelQualifier.TE,
                            F3148 = contact.Phone
                        }
                    });
                }

                if (!string.IsNullOrEmpty(contact.Mobile))
                {
                    result.Add(new COM
                    {
                        C076 = new CommunicationContact()
                        {
                            F3155 = CommunicationContact.CommunicationChannelQualifier.MO,
                            F3148 = contact.Mobile
                        }
                    });
                }
            }
        }

        return result;
    }
}
