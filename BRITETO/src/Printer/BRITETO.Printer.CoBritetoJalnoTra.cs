/*
 * Concrete CoBritetoDalnerixBase with no members of its own; constructing it zeroes the inherited
 * CoBase flags.
 */
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
    public class CoBritetoJalnoTra: CoBritetoDalnerixBase
    {
        public CoBritetoJalnoTra()
        {
        }
    }
}
