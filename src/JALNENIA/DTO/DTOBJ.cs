using System;

namespace JALNENIA.DTO
{
    /// <summary>
    /// 招标备案表业务属性
    /// </summary>
    [Serializable]
    public class DTOBJ : DTOBase
    {

        #region 属性
        /// <summary>
        /// Fields are public, not properties, so the filing carries its data as plain serializable
        /// state.
        /// </summary>
        public string Bjbh;//编号
        public string Gclb;//工程类别
        public string Xmmc;//项目名称
        public string Sqlxdw;//申请立项单位
        public string Dwxz;//单位性质
        public string Lxdz;//联系地址
        public string Spbm;//批准部门
        public string Pzwh;//批准文号
        /// <summary>
        /// Date fields are value types and default to DateTime.MinValue when never set.
        /// </summary>
        public DateTime Pzrq;//批准日期
        public string Bbwjbt;//备案文件标题
        public string Gcdd;//工程地点
        public string Gcgm;//工程规模
        /// <summary>
        /// Amount fields are in units of ten thousand, as their comments note.
        /// </summary>
        public double Tzje;//投资金额(万元)
        public double Jzmj;//建筑面积平方米
        public double Gyzj;//国有资金万元
        public double Syzj;//商业资金万元
        public double Wgzftz;//外国政府贷款
        public double Wgsrtz;//外国私人投资（万元）
        public DateTime Jhkgrq;//计划开工日期
        public DateTime Jhjgrq;//计划竣工日期
        public string Fddbr;//法定代表人
        public string Jbr;//经办人
        public string Lxdh;//联系电话
        public string Bjglbm;//备案管理部门
        public string Bz;//备注
        public DateTime Tbrq;//填表日期
        public DateTime Blrq;//办理时间
        public string Operater;//操作人
        public string State;//数据状态
        public string Loginid;//用户所属的登录档案的ID
        public string Loginname;//用户登录的名称
        public DateTime Createdate;//创建时间
        #endregion

        /// <summary>
        /// Leaves every string field null; unlike the entity classes, nothing is defaulted here.
        /// </summary>
        public DTOBJ()
        {

        }
    }
}
