/*
 * Subclass of CoBritetoOemBase whose constructor only runs the base class's ResetPara.
 */
using System.Windows.Forms;


namespace BRITETO.Printer
{
    public class CoBritetoOemHS_B : CoBritetoOemBase
    {
        public CoBritetoOemHS_B()
        {
            ResetPara();
        }

        public void ResetPara()
        {
            base.ResetPara();
        }
    }
}
