// Stand-in for the NetBarcode package (not served here): the one type TellaNex names.
// src/ABDMController.cs only declares the alias `InputType = NetBarcode.InputType`; no member of
// it is used, so it has none.
namespace NetBarcode
{
    public enum InputType
    {
    }
}
