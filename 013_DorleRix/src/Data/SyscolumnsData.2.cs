/*
 * Property bag for one column-description row: column name, table creator and name, position,
 * type, length and scale, where ColNo, Scale and both average-length fields are nullable but
 * Length is not.
 */
using System;

namespace DorleRix.Data
{
    public class SyscolumnsData
    {
        public string Name { get; set; }
        public string TbCreator { get; set; }
        public string TbName { get; set; }
        public Int32? ColNo { get; set; }
        public string ColType { get; set; }
        public Int32 Length { get; set; }
        public Int32? Scale { get; set; }
        public string Nulls { get; set; }
        public string Updates { get; set; }
        public string Remarks { get; set; }
        public string Label { get; set; }
        public Int32? Avgcollen { get; set; }
        public Int32? Avgcollonglen { get; set; }
    }
}
