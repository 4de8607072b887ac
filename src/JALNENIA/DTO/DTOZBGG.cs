using System;
using NORTAVEL.DMN;

namespace JALNENIA.DTO
{
    /// <summary>
    /// 招标公告表
    /// </summary>
    [Serializable]
    public class DTOZBGG : DTOBase
    {
        /// <summary>
        /// 标段
        /// </summary>
        public string Bjbh;
        /// <summary>
        /// 批准文号
        /// </summary>
        public string Pzwh;
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Xmmc;
        /// <summary>
        /// 招标人名称
        /// </summary>
        public string Zbrmc;
        /// <summary>
        /// 批准机关
        /// </summary>
        public string Pzjg;
        /// <summary>
        /// 资金来源
        /// </summary>
        public string Zjly;
        /// <summary>
        /// 招标代理机构
        /// </summary>
        public string Zbdljg;
        /// <summary>
        /// 资质证书编号
        /// </summary>
        public string Zzzsbh;
        /// <summary>
        /// 建设地点
        /// </summary>
        public string Gcdd;
        /// <summary>
        /// 施工合同估算价约人名币
        /// </summary>
        public string Zdbds;
        /// <summary>
        /// 质量要求主项
        /// </summary>
        public string Zzlbzx;
        /// <summary>
        /// 主项等级
        /// </summary>
        public string Zxzzdj;
        /// <summary>
        /// 主项等级要求
        /// </summary>
        public string Zxzzdjys;
        /// <summary>
        /// 质量要求副项
        /// </summary>
        public string Zzlbfx;
        /// <summary>
        /// 副项等级
        /// </summary>
        public string Fxzzdj;
        /// <summary>
        /// 副项等级要求
        /// </summary>
        public string Fxzzdjys;
        /// <summary>
        /// 主体结构工程施工资质
        /// </summary>
        public string Zzgx;
        /// <summary>
        /// 项目经理资质
        /// </summary>
        public string Xmjlzzdj;
        /// <summary>
        /// 项目经理资质等级
        /// </summary>
        public string Xmjlzy;
        /// <summary>
        /// 企业奖项
        /// </summary>
        public string Qyyj;
        /// <summary>
        /// 项目经理奖项
        /// </summary>
        public string Xmjlyj;
        /// <summary>
        /// 其它条件
        /// </summary>
        public string Qttj;
        /// <summary>
        /// 报名起始日期
        /// </summary>
        public DateTime Bmksrq;
        /// <summary>
        /// 报名开始时间
        /// </summary>
        public string Bmkssj;
        /// <summary>
        /// 报名截至日期
        /// </summary>
        public DateTime Bmjsrq;
        /// <summary>
        /// 报名截止时间
        /// </summary>
        public string Bmjssj;
        /// <summary>
        /// 获取起始日期
        /// </summary>
        public DateTime Wjksrq;
        /// <summary>
        /// 获取开始时间
        /// </summary>
        public string Wjkssj;
        /// <summary>
        /// 获取截止日期
        /// </summary>
        public DateTime Wjjsrq;
        /// <summary>
        /// 获取截止时间
        /// </summary>
        public string Wjjssj;
        /// <summary>
        /// 资格预审文件获取地点
        /// </summary>
        public string Hqdd;
        /// <summary>
        /// 其它
        /// </summary>
        public string Qt;
        /// <summary>
        /// 招标地址
        /// </summary>
        public string Zbdz;
        /// <summary>
        /// 招标联系人
        /// </summary>
        public string Zblxr;
        /// <summary>
        /// 招标联系电话
        /// </summary>
        public string Zblxdh;
        /// <summary>
        /// 招标传真
        /// </summary>
        public string Zbcz;
        /// <summary>
        /// 招标邮编
        /// </summary>
        public string Zbyb;
        /// <summary>
        /// 招标邮件地址
        /// </summary>
        public string Zbyjdz;
        /// <summary>
        /// 代理地址
        /// </summary>
        public string Dldz;
        /// <summary>
        /// 代理联系人
        /// </summary>
        public string Dllxr;
        /// <summary>
        /// 代理联系电话
        /// </summary>
        public string Dllxdh;
        /// <summary>
        /// 代理传真
        /// </summary>
        public string Dlcz;
        /// <summary>
        /// 法人代表
        /// </summary>
        public string Dlfr;
        /// <summary>
        /// 代理邮编
        /// </summary>
        public string Dlyb;
        /// <summary>
        /// 代理邮件
        /// </summary>
        public string Dlyj;
        /// <summary>
        /// 办理日期
        /// </summary>
        public DateTime Blrq;
        /// <summary>
        /// 操作人员
        /// </summary>
        public string Operater;
        /// <summary>
        /// 状态
        /// </summary>
        public string State;
        /// <summary>
        /// 是否作废
        /// </summary>
        public string Sfzf;
        /// <summary>
        /// 访问账户
        /// </summary>
        public string Loginid;
        /// <summary>
        /// 账户名
        /// </summary>
        public string Loginname;
        /// <summary>
        /// 操作日期
        /// </summary>
        public DateTime Createdate;
        /// <summary>
        /// 项目经理资质时间
        /// </summary>
        public string Xmjlzzdj2;
        /// <summary>
        /// 代理机构开标人
        /// </summary>
        public string Dljgkbr;
        /// <summary>
        /// 代理机构开标人编号
        /// </summary>
        public string Dljgkbrbh;
        /// <summary>
        /// 代理机构开标人密码
        /// </summary>
        public string Dljgkbrmm;
        /// <summary>
        /// 发布方式
        /// </summary>
        public string Fbfs;
        /// <summary>
        /// 是否网上招标
        /// </summary>
        public string IsWszb;
    }
}
