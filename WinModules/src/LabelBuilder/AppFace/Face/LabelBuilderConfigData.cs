/*
 * Bundles the four proxies the label builder works through: label sets, print items, label
 * templates and the import source. The set, item and label proxies start as new base instances.
 * Each of them, like the import source, can be replaced through its property by a subclass that
 * supplies real behaviour.
 */
using Microsoft.WinControls.Designers.CacheDao.Label;
using System;
using WinModules.LabelBuilder.AppFace.Child.CollectItem;
using WinModules.LabelBuilder.AppFace.Child.CollectSet;
using WinModules.LabelBuilder.AppFace.Child.ImportSource;

namespace WinModules.LabelBuilder.AppFace.Face
{
    [Serializable]
    public class LabelBuilderConfigData
    {
        /// <summary>
        /// Has no initializer, so ImportSourceProxy stays null until a caller assigns it; code that
        /// reads it must allow for null.
        /// </summary>
        private ImportSourceProxyBase m_importSourceProxy;
        private PrintSetProxyBase m_printSetProxy = new PrintSetProxyBase();
        private PrintItemProxyBase m_printItemProxy = new PrintItemProxyBase();
        private LabelProxyBase m_labelProxy = new LabelProxyBase();

        /// <summary>
        /// 标签集
        /// </summary>
        public PrintSetProxyBase PrintSetProxy
        {
            get { return m_printSetProxy; }
            set { m_printSetProxy = value; }
        }
        /// <summary>
        /// 标签管理
        /// </summary>
        public PrintItemProxyBase PrintItemProxy
        {
            get { return m_printItemProxy; }
            set { m_printItemProxy = value; }
        }
        /// <summary>
        /// 标签模板
        /// </summary>
        public LabelProxyBase LabelProxy
        {
            get { return m_labelProxy; }
            set { m_labelProxy = value; }
        }
        /// <summary>
        /// 导入选项
        /// </summary>
        public ImportSourceProxyBase ImportSourceProxy
        {
            get { return m_importSourceProxy; }
            set { m_importSourceProxy = value; }
        }
    }
}
