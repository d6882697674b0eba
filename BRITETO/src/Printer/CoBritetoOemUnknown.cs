/*
 * Subclass of CoBritetoOemBase whose constructor only runs the base class's ResetPara.
 */
using System.Windows.Forms;


namespace BRITETO.Printer
{
    public class CoBritetoOemUnknown : CoBritetoOemBase
    {
        public CoBritetoOemUnknown()
        {
            ResetPara();
        }

        public void ResetPara()
        {
            base.ResetPara();
        }
    }
}
