/*
 * Groups thirteen string values into one serializable record object. Each public property reads
 * and writes its own private field directly, with no checks, conversion or links between
 * properties, so values set in any order come back unchanged.
 */
using System;

namespace IxriBex
{
    /// <summary>
    /// Field-based serializers store the private backing fields rather than the properties, so
    /// renaming a field can stop previously saved data from loading.
    /// </summary>
    [Serializable()]
    public class DjzRecord
    {
        /// <summary>
        /// Like every field here, this one stays null until its setter runs, and null or empty
        /// strings are stored as given.
        /// </summary>
        private string _djzNumberBj;
        public string DjzNumberBj
        {
            set { this._djzNumberBj = value; }
            get { return this._djzNumberBj; }
        }
        private string _djzNumberH;
        public string DjzNumberH
        {
            set { this._djzNumberH = value; }
            get { return this._djzNumberH; }
        }
        private string _djzNumberBc;
        public string DjzNumberBc
        {
            set { this._djzNumberBc = value; }
            get { return this._djzNumberBc; }
        }
        private string _djzNumberD;
        public string DjzNumberD
        {
            set { this._djzNumberD = value; }
            get { return this._djzNumberD; }
        }
        private string _djzNumberBc2;
        public string DjzNumberBc2
        {
            set { this._djzNumberBc2 = value; }
            get { return this._djzNumberBc2; }
        }
        private string _djzNumberB;
        public string DjzNumberB
        {
            set { this._djzNumberB = value; }
            get { return this._djzNumberB; }
        }
        private string _djzNumberB2;
        public string DjzNumberB2
        {
            set { this._djzNumberB2 = value; }
            get { return this._djzNumberB2; }
        }
        private string _djzNumber;
        public string DjzNumber
        {
            set { this._djzNumber = value; }
            get { return this._djzNumber; }
        }

        /// <summary>
        /// Unlike the other properties, this name starts lowercase, and the property differs from
        /// its field only by the underscore.
        /// </summary>
        private string _wuSBRname;
        public string wuSBRname
        {
            set { this._wuSBRname = value; }
            get { return this._wuSBRname; }
        }
        /// <summary>
        /// These last four values are held as text, and this class does no numeric parsing or
        /// comparison on them.
        /// </summary>
        private string _djzNumberX;
        public string DjzNumberX
        {
            set { this._djzNumberX = value; }
            get { return this._djzNumberX; }
        }
        private string _djzNumberY;
        public string DjzNumberY
        {
            set { this._djzNumberY = value; }
            get { return this._djzNumberY; }
        }
        private string _djzNumberXx;
        public string DjzNumberXx
        {
            set { this._djzNumberXx = value; }
            get { return this._djzNumberXx; }
        }
        private string _djzNumberYy;
        public string DjzNumberYy
        {
            set { this._djzNumberYy = value; }
            get { return this._djzNumberYy; }
        }
    }
}
