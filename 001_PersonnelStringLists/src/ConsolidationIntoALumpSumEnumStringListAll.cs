/*
 * Offers seventeen ConsolidationIntoALumpSumEnum values under German labels for selection. It
 * repeats ConsolidationIntoALumpSumEnumStringList entry for entry and adds the two annual-limit
 * values between the GfB flat-tax entry and BesondererSatz.
 */
using VarCom10;
using PersonnelGlobalWrapper;

namespace PersonnelStringLists {
    public class ConsolidationIntoALumpSumEnumStringListAll : VEnumStringList<ConsolidationIntoALumpSumEnum> {
        public override void Initialize () {
            // The first thirteen entries match ConsolidationIntoALumpSumEnumStringList label for
            // label and in the same order.
            AddVObject("Mahlzeiten", ConsolidationIntoALumpSumEnum.Mahlzeit);
            AddVObject("Betriebsveranstaltungen", ConsolidationIntoALumpSumEnum.Betriebsveranstaltung);
            AddVObject("Erholungsbeihilfen", ConsolidationIntoALumpSumEnum.Erholung);
            AddVObject("Verpflegungsmehraufwendungen", ConsolidationIntoALumpSumEnum.Verpflegung);
            AddVObject("Fahrten Wohnung/Arbeitsstätte", ConsolidationIntoALumpSumEnum.FahrtenWohnungArbeitsstätte);
            AddVObject("Kurzfristig Beschäftigte (KfB)", ConsolidationIntoALumpSumEnum.KurzfristigBeschäftigte);
            AddVObject("Geringfügig Beschäftigte (GfB)", ConsolidationIntoALumpSumEnum.GeringfügigBeschäftigte);
            AddVObject("Aushilfskräfte Land- und Forstwirtschaft", ConsolidationIntoALumpSumEnum.AushilfskräfteLandUndForstwirtschaft);
            AddVObject("Direktversicherung", ConsolidationIntoALumpSumEnum.Direktversicherung);
            AddVObject("Pensionskasse", ConsolidationIntoALumpSumEnum.PensionskasseteAbhängigkeitlohnsteuerklasse);
            AddVObject("Unfallversicherung", ConsolidationIntoALumpSumEnum.Unfallversicherung);
            AddVObject("Computer-Übereignung/Internet-Nutzung", ConsolidationIntoALumpSumEnum.COmputerÜbereignung_Internetnutzung);
            AddVObject("Einheitliche Pauschsteuer GfB", ConsolidationIntoALumpSumEnum.EinheitlichePauschalsteuesatzGfB);
            // This entry and the next exist only in this list. The label abbreviates jährliche as
            // jährl., so the texts here are not always written out in full.
            AddVObject("jährl. Pauschalierungsgrenze", ConsolidationIntoALumpSumEnum.JährlichePauschalierungsgrenze);
            // Pauschalierungsgrenze is shortened further to Pauschalierungsgr. in this label.
            AddVObject("jährl. Pauschalierungsgr. Gruppenversicherung", ConsolidationIntoALumpSumEnum.JährlichePauschalierungsgrenzeGruppenversicherung);
            // From here the order matches the shorter list again, so the last two entries agree in
            // both lists.
            AddVObject("besonderer Satz", ConsolidationIntoALumpSumEnum.BesondererSatz);
            AddVObject("Sachzuwendungen", ConsolidationIntoALumpSumEnum.Sachzuwendungen);
        } // method Initialize
    } // class ConsolidationIntoALumpSumEnumStringListAll
} // namespace PersonnelStringLists
