/*
 * Holds one return record for a workflow node: message and node identifiers, who returned it and
 * when, a problem grade, the cause and a description. Every string starts empty and the time
 * starts at construction. Equality and hashing look only at the inherited _id, so two instances
 * with the same id compare equal whatever their other fields hold.
 */
using NORTAVEL.DMN;
using System;

namespace JALNENIA.DMN
{
    ///<summary>
    /// 退回历史
    ///</summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(DMNBackHistory))]
    public class DMNBackHistory : DMNBase, IEquatable<DMNBackHistory>
    {
        #region Constructor
        public DMNBackHistory()
        {
            _messageid = string.Empty;
            _nodeCode = string.Empty;
            _backUser = string.Empty;
            // Stamps the local time at construction, so a new instance carries a real time rather
            // than DateTime.MinValue until a caller assigns another one.
            _backDateTime = DateTime.Now;
            _questionRank = string.Empty;
            _barckCause = string.Empty;
            _fAQ = string.Empty;
        }
        #endregion

        private string _messageid;
        /// <summary>
        /// 消息ID
        /// </summary>
        public virtual string Messageid
        {
            get { return _messageid; }
            set { _messageid = value; }
        }

        private string _nodeCode;
        /// <summary>
        /// 节点编号
        /// </summary>
        public virtual string NodeCode
        {
            get { return _nodeCode; }
            set { _nodeCode = value; }
        }

        private string _backUser;
        /// <summary>
        /// 退回人
        /// </summary>
        public virtual string BackUser
        {
            get { return _backUser; }
            set { _backUser = value; }
        }

        private DateTime _backDateTime;
        /// <summary>
        /// 退回时间
        /// </summary>
        public virtual DateTime BackDateTime
        {
            get { return _backDateTime; }
            set { _backDateTime = value; }
        }

        private string _questionRank;
        /// <summary>
        /// 问题等级
        /// </summary>
        public virtual string QuestionRank
        {
            get { return _questionRank; }
            set { _questionRank = value; }
        }

        private string _barckCause;
        /// <summary>
        /// 退回原因
        /// </summary>
        public virtual string BarckCause
        {
            get { return _barckCause; }
            set { _barckCause = value; }
        }

        private string _fAQ;
        /// <summary>
        /// 问题描述
        /// </summary>
        public virtual string FAQ
        {
            get { return _fAQ; }
            set { _fAQ = value; }
        }

        #region Equals And HashCode Override
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so an instance of a derived class never equals
            // a DMNBackHistory even when the ids match.
            if (obj == null || obj.GetType() != GetType()) return false;
            return obj is DMNBackHistory && Equals((DMNBackHistory)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var result = 57;

                {
                    // Reduces to 34 ^ _id.GetHashCode(), since 27 ^ 57 is 34; for an id hash of 5
                    // the result is 39. Instances that are equal by id therefore share a hash.
                    result = 27 ^ result ^ _id.GetHashCode();
                }

                return result;
            }
        }
        #endregion

        #region IEquatable<DMNBackHistory> Members

        public virtual bool Equals(DMNBackHistory other)
        {
            if (ReferenceEquals(other, this)) return true;
            // Compares ids only, with no runtime type test; a null argument gives false.
            return other != null && _id == other.Id;
        }

        #endregion
    }
}
