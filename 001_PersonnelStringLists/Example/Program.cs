// Prints the labels of one enum list and of one business-object list loaded from the data file
// (data/Personnel.xml beside the program, or the file named by PERSONNEL_DATA).
using System;
using BaseWrapper;
using PersonnelStringLists;

namespace StringListExample
{
	public static class Program
	{
		public static void Main()
		{
			Console.WriteLine("ChoiceOfERAPaymentEnumStringList:");
			foreach (string s in new ChoiceOfERAPaymentEnumStringList().Strings) Console.WriteLine("  " + s);

			VDate today = VDate.Today();
			Console.WriteLine("CompanyAccountStringList of company C1 at " + today + ":");
			foreach (string s in new CompanyAccountStringList("C1", today, today).Strings) Console.WriteLine("  [" + s + "]");
		}
	}
}
