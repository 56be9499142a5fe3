/*
 * Pairs German labels with four ContractTypeEnum values for selection.
 */
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists {
    public class ContractTypeEnumStringList : VEnumStringList<ContractTypeEnum> {
        public override void Initialize () {
            AddVObject("Neuvertrag", ContractTypeEnum.Neuvertrag);
            AddVObject("Altvertrag", ContractTypeEnum.Altvertrag);
            // These two labels carry an amount and a time limit, and the members
            // NeuvertragMit1800EUR and NeuvertragOhne1800EUR reflect only the amount in their
            // names.
            AddVObject("Neuvertrag mit 1800 EUR (bis 2017)", ContractTypeEnum.NeuvertragMit1800EUR);
            AddVObject("Neuvertrag ohne 1800 EUR (bis 2017)", ContractTypeEnum.NeuvertragOhne1800EUR);
        } // method Initialize
    } // class ContractTypeEnumStringList
} // namespace PersonnelStringLists
