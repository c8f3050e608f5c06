/*
 * A list of TimeInfoData objects built on CollectionBase, where every member forwards to the base
 * class's List view. That view stores entries as object, keeps them in insertion order and allows
 * duplicates.
 */
using System;
using System.Collections;

namespace Fennevia.DAQ.EaziDAQ
{
    public class TimeInfoDataCollection : CollectionBase
    {
        #region Properties
        public TimeInfoData this[int index]
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException, and as gives null,
            // not an exception, for a stored entry that is not a TimeInfoData.
            get { return base.List[index] as TimeInfoData; }
            set { base.List[index] = value; }
        }

        public bool IsFixedSize
        {
            get { return base.List.IsFixedSize; }
        }

        public bool IsSynchronized
        {
            get { return base.List.IsSynchronized; }
        }
        public object SyncRoot
        {
            get { return base.List.SyncRoot; }
        }

        public bool IsReadOnly
        {
            get { return base.List.IsReadOnly; }
        }
        #endregion

        #region Constructors
        public TimeInfoDataCollection()
        {
        }
        #endregion

        #region Methods
        public void Add(TimeInfoData timeInfoData)
        {
            base.List.Add(timeInfoData);
        }
        /// <summary>
        /// Items are added one at a time, so if an add fails partway, the earlier items stay in the
        /// list; a null array throws at Length.
        /// </summary>
        public void AddRange(TimeInfoData[] timeInfoDatas)
        {
            for (int i = 0; i < timeInfoDatas.Length; i++)
                base.List.Add(timeInfoDatas[i]);
        }

        /// <summary>
        /// TimeInfoData does not override Equals, so the match is by reference, and only the first
        /// occurrence is removed.
        /// </summary>
        public void Remove(TimeInfoData timeInfoData)
        {
            if (base.List.Contains(timeInfoData))
                base.List.Remove(timeInfoData);
            else
                throw new Exception("Object not existed!");
        }

        public bool Contains(TimeInfoData timeInfoData)
        {
            return base.List.Contains(timeInfoData);
        }

        /// <summary>
        /// An index equal to Count appends; a larger index throws ArgumentOutOfRangeException.
        /// </summary>
        public void Insert(int index, TimeInfoData timeInfoData)
        {
            base.List.Insert(index, timeInfoData);
        }
        #endregion
    }
}
