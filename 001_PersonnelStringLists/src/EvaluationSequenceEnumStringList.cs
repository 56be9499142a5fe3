/*
 * Lists the orderings of the three evaluation steps: conversion (Umrechnung), comparison
 * (Vergleich) and reductions (Kürzungen), each paired with an EvaluationSequenceEnum member.
 */
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class EvaluationSequenceEnumStringList : VEnumStringList<EvaluationSequenceEnum>
	{
		public override void Initialize()
		{
			// The six calls cover every permutation of the three steps exactly once, grouped by
			// which step comes first.
			this.AddVObject("Umrechnung, Vergleich, Kürzungen", EvaluationSequenceEnum.AddComparReduc);
			this.AddVObject("Umrechnung, Kürzungen, Vergleich", EvaluationSequenceEnum.AddReducCompar);
			this.AddVObject("Vergleich, Umrechnung, Kürzungen", EvaluationSequenceEnum.ComparAddReduc);
			this.AddVObject("Vergleich, Kürzungen, Umrechnung", EvaluationSequenceEnum.ComparReducAdd);
			this.AddVObject("Kürzungen, Umrechnung, Vergleich", EvaluationSequenceEnum.ReducAddCompar);
			this.AddVObject("Kürzungen, Vergleich, Umrechnung", EvaluationSequenceEnum.ReducComparAdd);
		}
	}
}
