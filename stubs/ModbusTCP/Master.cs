// Stand-in for the outside ModbusTCP library. IxleDor only names ModbusTCP.Master as the type of
// PLC_def.MBmaster and calls nothing on it, so the type carries no members.
namespace ModbusTCP
{
    public class Master
    {
    }
}
