/*
 * Body for commitDataSV, adding case and document numbers to the base request.
 */
namespace LormeMex.Bvsk
{ 
    public class BvskCommitDataRequestObject : BvskBasisRequestObject
    {
        public string caseno { get; set; }

        public string documentno { get; set; }
    }
}
