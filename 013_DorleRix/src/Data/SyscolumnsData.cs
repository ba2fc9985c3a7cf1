/*
 * Describes one column through properties such as TbName, ColNo, ColType, Length and Nulls. Length
 * is the only non-nullable int, so it reads 0 in a new instance.
 */
namespace DorleRix.Data
{
    public class SyscolumnsData
    {
        public string Name { get; set; }

        public string TbCreator { get; set; }

        public string TbName { get; set; }

        public int? ColNo { get; set; }

        public string ColType { get; set; }

        public int Length { get; set; }

        public int? Scale { get; set; }

        public string Nulls { get; set; }

        public string Updates { get; set; }

        public string Remarks { get; set; }

        public string Label { get; set; }

        public int? Avgcollen { get; set; }

        public int? Avgcollonglen { get; set; }
    }
}
