/*
 * Offers fifteen ConsolidationIntoALumpSumEnum values under German labels for selection. It
 * matches ConsolidationIntoALumpSumEnumStringListAll entry for entry, except that it leaves out
 * the two annual-limit values JährlichePauschalierungsgrenze and
 * JährlichePauschalierungsgrenzeGruppenversicherung.
 */
using VarCom10;
using PersonnelGlobalWrapper;

namespace PersonnelStringLists {
    public class ConsolidationIntoALumpSumEnumStringList : VEnumStringList<ConsolidationIntoALumpSumEnum> {
        public override void Initialize () {
            AddVObject("Mahlzeiten", ConsolidationIntoALumpSumEnum.Mahlzeit);
            AddVObject("Betriebsveranstaltungen", ConsolidationIntoALumpSumEnum.Betriebsveranstaltung);
            AddVObject("Erholungsbeihilfen", ConsolidationIntoALumpSumEnum.Erholung);
            AddVObject("Verpflegungsmehraufwendungen", ConsolidationIntoALumpSumEnum.Verpflegung);
            AddVObject("Fahrten Wohnung/Arbeitsstätte", ConsolidationIntoALumpSumEnum.FahrtenWohnungArbeitsstätte);
            AddVObject("Kurzfristig Beschäftigte (KfB)", ConsolidationIntoALumpSumEnum.KurzfristigBeschäftigte);
            AddVObject("Geringfügig Beschäftigte (GfB)", ConsolidationIntoALumpSumEnum.GeringfügigBeschäftigte);
            AddVObject("Aushilfskräfte Land- und Forstwirtschaft", ConsolidationIntoALumpSumEnum.AushilfskräfteLandUndForstwirtschaft);
            AddVObject("Direktversicherung", ConsolidationIntoALumpSumEnum.Direktversicherung);
            // The label and the member name differ here: Pensionskasse maps to
            // PensionskasseteAbhängigkeitlohnsteuerklasse.
            AddVObject("Pensionskasse", ConsolidationIntoALumpSumEnum.PensionskasseteAbhängigkeitlohnsteuerklasse);
            AddVObject("Unfallversicherung", ConsolidationIntoALumpSumEnum.Unfallversicherung);
            AddVObject("Computer-Übereignung/Internet-Nutzung", ConsolidationIntoALumpSumEnum.COmputerÜbereignung_Internetnutzung);
            // A new entry added here also has to be added to
            // ConsolidationIntoALumpSumEnumStringListAll for the two lists to keep matching.
            AddVObject("Einheitliche Pauschsteuer GfB", ConsolidationIntoALumpSumEnum.EinheitlichePauschalsteuesatzGfB);
            // BesondererSatz and Sachzuwendungen close this list after the GfB flat-tax entry,
            // just as they close the All variant.
            AddVObject("besonderer Satz", ConsolidationIntoALumpSumEnum.BesondererSatz);
            AddVObject("Sachzuwendungen", ConsolidationIntoALumpSumEnum.Sachzuwendungen);
        } // method Initialize
    } // class ConsolidationIntoALumpSumEnumStringList
} // namespace PersonnelStringLists
