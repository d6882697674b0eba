/*
 * Abstract layer over CoBase that adds no members; CoBase's constructor still zeroes every flag.
 */
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 配置共用参数,类
    /// </summary>
    public abstract class CoBritetoDalnerixBase : CoBase
    {
        protected CoBritetoDalnerixBase()
        {
        }
    }
}
