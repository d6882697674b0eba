/*
 * Abstract OEM base whose ResetPara only forwards to CoBase.ResetPara, so its flags start zeroed.
 */
namespace BRITETO.Printer
{
    //机种的配置区
    public abstract class CoBritetoOemBase: CoBase
    {
        public CoBritetoOemBase()
        {
            ResetPara();
        }
        public void ResetPara()
        {
            base.ResetPara();
        }
    }
}
