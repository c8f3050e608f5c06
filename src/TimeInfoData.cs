/*
 * Pairs a start time and an interval with a two-dimensional array of doubles indexed by channel,
 * then sample. Only the four-argument constructor allocates the array; the other two leave Data
 * null until it is assigned.
 */
using System;

namespace Fennevia.DAQ.EaziDAQ
{
    public class TimeInfoData
    {
        #region Fileds
        private DateTime _startTime;
        private TimeSpan _interval;

        private double[,] _data;// Row # stand for Channel # (0 based), Column # stand for Sample # (0 based)
        #endregion

        #region Properties
        public DateTime StartTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        public TimeSpan Interval
        {
            get { return _interval; }
            set { _interval = value; }
        }

        /// <summary>
        /// The array reference itself is returned, so a caller that writes elements changes this
        /// object's data.
        /// </summary>
        public double[,] Data
        {
            get { return _data; }
            set { _data = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// StartTime is DateTime.MinValue, Interval is TimeSpan.Zero and Data is null.
        /// </summary>
        public TimeInfoData()
        {
        }

        public TimeInfoData(DateTime startTime, TimeSpan interval)
        {
            this._startTime = startTime;
            this._interval = interval;
        }

        public TimeInfoData(DateTime startTime, TimeSpan interval,
            int numberOfChannels, int samplesPerChannel)
        {
            this._startTime = startTime;
            this._interval = interval;
            // For example, 4 channels and 1000 samples give a 4 by 1000 array of zeros; a negative
            // count throws OverflowException.
            this._data = new double[numberOfChannels, samplesPerChannel];
        }
        #endregion
    }
}
