/*
 * Holds four filter values (tenant, code, parent and state) as read/write properties, each kept in
 * its own private field with no checks or conversions.
 */
namespace Evmetor.MakeLabels.AppBuilder.ApplyFace.MakeLabel.AppModel
{
    public class BrandAndClassQuery
    {
        /// <summary>
        /// Stays 0 unless set, and the setter accepts any long, so the format in the summary is not
        /// enforced.
        /// </summary>
        private long _tenantId;

        /// <summary>
        /// 租户ID（1+连续的6位）
        /// </summary>
        public long TenantId
        {
            get { return _tenantId; }
            set { _tenantId = value; }
        }


        private string _code;
        /// <summary>
        /// 编号
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }


        private long _parentId;

        /// <summary>
        /// 父级Id
        /// </summary>
        public long ParentId
        {
            get { return _parentId; }
            set { _parentId = value; }
        }


        /// <summary>
        /// Any int is accepted, and the default is 0.
        /// </summary>
        private int _state;
        /// <summary>
        /// 状态
        /// </summary>
        public int State
        {
            get { return _state; }
            set { _state = value; }
        }


    }
}
