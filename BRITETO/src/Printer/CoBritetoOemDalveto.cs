/*
 * Subclass of CoBritetoOemBase whose constructor only runs the base class's ResetPara.
 */
using System.Windows.Forms;


namespace BRITETO.Printer
{
    public class CoBritetoOemDalveto : CoBritetoOemBase
    {
        public CoBritetoOemDalveto()
        {
            ResetPara();
        }

        public void ResetPara()
        {
            base.ResetPara();
        }
    }
}
