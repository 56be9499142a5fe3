// Stand-in for the enums of the VarCom10 library (the business-object layer): members as the
// first commit names them; spellings that name one value share it.
namespace VarCom10
{
	public enum EnumModuleType
	{
		etPersonnelData = 0,
		Personnel = 1,
	}

	public enum FormOfAddressEnum
	{
		NoFormOfAddress = 0,
		Titled = 1,
		Individual = 2,
		Frau = 3,
		Ladylike = Frau,
		NoInformation = NoFormOfAddress,
		keineAngabe = NoFormOfAddress,
		Herr = Titled,
		NotUsed = NoFormOfAddress,
	}
}
