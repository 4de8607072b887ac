/*
 * Checks logic that needs no database. It covers the SQL operators and relations that query
 * builders splice in, and how a keyword search becomes grouped conditions with numbered
 * parameters. It also checks that password hashing is deterministic and case-sensitive, that
 * amounts encrypted with TripleDES decrypt, and how the string and date helpers behave.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using JALNENIA;
using NHHelper;
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using Xunit;

namespace NORTAVEL.Tests
{
    /// <summary>
    /// 不需要数据库的规则：查询条件、密码、字符串工具
    /// </summary>
    public class RulesTests
    {
        [Fact]
        public void FindEntityToolGivesTheOperatorAndRelationTheQueryBuildersSplice()
        {
            // Equ and StrictComparison both map to "=", and StartThan maps to ">=".
            Assert.Equal("=", FindEntityTool.ToString(FindEntityAction.Equ));
            Assert.Equal("=", FindEntityTool.ToString(FindEntityAction.StrictComparison));
            Assert.Equal("like", FindEntityTool.ToString(FindEntityAction.CONTAIN));
            Assert.Equal("<>", FindEntityTool.ToString(FindEntityAction.NotEqual));
            Assert.Equal(">=", FindEntityTool.ToString(FindEntityAction.StartThan));
            Assert.Equal(">", FindEntityTool.ToString(FindEntityAction.greater));
            Assert.Equal("<=", FindEntityTool.ToString(FindEntityAction.LessThanOrEqual));
            Assert.Equal("<", FindEntityTool.ToString(FindEntityAction.less));
            // the builders start with "(1 = 1 " and compare the first relation with none/None/And
            Assert.Equal("and", FindEntityTool.ToString(FindRelation.none));
            Assert.Equal("and", FindEntityTool.ToString(FindRelation.AND));
            Assert.Equal("or", FindEntityTool.ToString(FindRelation.OR));
            // A default FindRelation is the enum's zero value and equals None.
            Assert.Equal(FindRelation.None, new FindRelation());
        }

        [Fact]
        public void KeywordSearchGroupsAndConditionsApartFromOrConditions()
        {
            // A keyword with an empty condition list and an agency code becomes five conditions.
            List<FindEntity> list = BaseBLL.Find("A1", new List<FindEntity>(), "DL01");
            string sql = CommonSrv.GetSQLText("v_zbgg_all", list);
            // The keyword on bjbh and the agency equality are AND-ed inside the first group, and
            // the keyword on xmmc, pzwh and gcdd forms an OR group. Parameter names carry their
            // position, _0 to _4, so the same value can be bound more than once.
            Assert.Equal("select * from v_zbgg_all where (1 = 1 and bjbh like @bjbh_0 and dljgbh = @dljgbh_1 ) or (xmmc like @xmmc_2 or pzwh like @pzwh_3 or gcdd like @gcdd_4 )", sql);
            // like conditions get the value wrapped as %A1%, while equality keeps it as given.
            Assert.Equal("%A1%", CommonSrv.FindEntitys2Pairs(list)[0].Value);
            Assert.Equal("DL01", CommonSrv.FindEntitys2Pairs(list)[1].Value);
            // A field name containing ';' is rejected with ArgumentException before any SQL is
            // returned.
            Assert.Throws<ArgumentException>(() => CommonSrv.GetSQLText("zbgg", new List<FindEntity> { new FindEntity("x;drop", "1") }));
        }

        [Fact]
        public void PasswordsAndMoneyDecrypt()
        {
            // The hash is always 14 characters, the same for equal input, and different when only
            // the letter case differs.
            Assert.Equal(14, BaseBLL.EncryptPwd("admin").Length);
            Assert.Equal(BaseBLL.EncryptPwd("admin"), BaseBLL.EncryptPwd("admin"));
            Assert.NotEqual(BaseBLL.EncryptPwd("admin"), BaseBLL.EncryptPwd("Admin"));

            // Builds a ciphertext the way Decrypt reads it: TripleDES in ECB mode, keyed with the
            // MD5 of the key string's UTF-8 bytes, Base64-encoded.
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider();
            tdes.Key = BaseBLL.MakeMD5(Encoding.UTF8.GetBytes("key"));
            tdes.Mode = CipherMode.ECB;
            byte[] plain = Encoding.UTF8.GetBytes("1234.50|2026");
            string encrypted = Convert.ToBase64String(tdes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length));
            Assert.Equal("1234.50|2026", BaseBLL.Decrypt(encrypted, "key"));
            // DecryptMoney keeps the part before '|'. Text that does not decrypt comes back
            // unchanged.
            Assert.Equal("1234.50", BaseBLL.DecryptMoney(encrypted, "key"));
            Assert.Equal("not encrypted", BaseBLL.DecryptMoney("not encrypted", "key"));
        }

        [Fact]
        public void CommFunSplitsAndFormatsDates()
        {
            Assert.Equal("c", CommFun.RightSplit("a:b:c", ':'));
            Assert.Equal("b", CommFun.LeftSplit("a:b:c", ':'));
            // With no separator in the text, LeftSplit returns null.
            Assert.Null(CommFun.LeftSplit("abc", ':'));
            // Begin times keep the date and become one second past midnight. End times become the
            // last second of the day.
            Assert.EndsWith(" 00:00:01", CommFun.FormatBeginTime("2026-03-05 14:20:00"));
            Assert.EndsWith(" 23:59:59", CommFun.FormatEndTime("2026-03-05 14:20:00"));
            Assert.Equal(new DateTime(2026, 3, 5, 0, 0, 1), DateTime.Parse(CommFun.FormatBeginTime("2026-03-05 14:20:00")));
        }
    }
}
