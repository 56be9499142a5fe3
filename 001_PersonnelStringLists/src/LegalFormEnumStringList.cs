/*
 * Maps the display texts of company legal forms onto LegalFormEnum for selection lists. Initialize
 * registers thirty-seven pairs of text and member, starting with an empty text for
 * LegalFormEnum.Empty and ending with the catch-all Sonstige.
 */
using System.Resources;
using System.Windows.Forms;


using VarCom10;

using PersonnelCompassignmentWrapper;
using PersonnelStringLists;

namespace PersonnelStringLists
{
    public class LegalFormEnumStringList : VEnumStringList<LegalFormEnum>
    {
        public override void Initialize()
        {
            // The empty text is paired with the Empty member, so the blank choice still carries an
            // enum value.
            AddVObject("", LegalFormEnum.Empty);
            AddVObject("AG", LegalFormEnum.AG);
            AddVObject("GmbH", LegalFormEnum.GmbH);
            // Several texts are close to one another, such as "GmbH & CoKG", "GmbH & Co OHG" and
            // "GmbH & Co". Each one is a separate pair with its own member, so editing one text
            // does not affect the others.
            AddVObject("GmbH & CoKG", LegalFormEnum.GmbHCoKG);
            AddVObject("GbR", LegalFormEnum.GbR);
            AddVObject("Genossenschaft", LegalFormEnum.Genossenschaft);
            AddVObject("KG", LegalFormEnum.KG);
            AddVObject("KGaA", LegalFormEnum.KGaA);
            AddVObject("OHG", LegalFormEnum.OHG);
            AddVObject("e.V.", LegalFormEnum.EV);
            AddVObject("gGmbH", LegalFormEnum.GGmbH);
            AddVObject("e.K.", LegalFormEnum.EK);
            AddVObject("PartnG", LegalFormEnum.PartnG);
            AddVObject("VVaG", LegalFormEnum.VVaG);
            AddVObject("GmbH & Co OHG", LegalFormEnum.GmbHCoOHG);
            AddVObject("GmbH & Co", LegalFormEnum.GmbHCo);
            AddVObject("AG & Co", LegalFormEnum.AGCo);
            AddVObject("Ltd.", LegalFormEnum.Ltd);
            AddVObject("Ltd. & Co", LegalFormEnum.LtdCo);
            AddVObject("i.L.", LegalFormEnum.IL);
            // From here on, some texts carry an explanation in parentheses while the member names
            // drop the punctuation; for example, "gAG (gemeinnützige AG)" is paired with
            // GAGgemeinnuetzigeAG.
            AddVObject("gAG (gemeinnützige AG)", LegalFormEnum.GAGgemeinnuetzigeAG);
            AddVObject("Privat-/ Einzelunternehmen", LegalFormEnum.PrivatEinzelunternehmen);
            AddVObject("AG & Co. KGaA", LegalFormEnum.AGCoKGaA);
            AddVObject("AG & Co. KG", LegalFormEnum.AGCoKG);
            AddVObject("AG & Co. OHG", LegalFormEnum.AGCoOHG);
            AddVObject("AG & Co. GmbH", LegalFormEnum.AGCoGmbH);
            AddVObject("SE (Societas Europaea)", LegalFormEnum.SESocietasEuropaea);
            AddVObject("UG (Unternehmergesellschaft)", LegalFormEnum.UGUnternehmergesellschaft);
            AddVObject("LLC (Limited Liability Company)", LegalFormEnum.LLCLimitedLiabilityCompany);
            // Unlike the other entries, this text is spelled exactly like its member name,
            // LLC_CO_KKG.
            AddVObject("LLC_CO_KKG", LegalFormEnum.LLC_CO_KKG);
            AddVObject("SpA", LegalFormEnum.SpA);
            AddVObject("N.V.", LegalFormEnum.NV);
            AddVObject("S.A.", LegalFormEnum.SA);
            AddVObject("w.V.", LegalFormEnum.WV);
            AddVObject("B.V.", LegalFormEnum.BV);
            AddVObject("B.V. & Co. KG", LegalFormEnum.BVCoKG);
            // Sonstige is added last, after every named legal form.
            AddVObject("Sonstige", LegalFormEnum.Sonstige);
        }
    }
}
