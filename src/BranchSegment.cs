/*
 * Represents one numbered segment of a Branch as a ladder element that always conducts and reports
 * the ladder of the branch it belongs to.
 */
namespace Cognex.CheckMate
{
    // a segment within a branch, which is series-wired with other elements in
    // the ladder
    internal class BranchSegment : LadderElement
    {
        public BranchSegment(Branch branch, int segmentIndex)
        {
            branch_ = branch;
            segmentIndex_ = segmentIndex;
        }
        
        public Branch Branch
        {
            get
            {
                return branch_;
            }
        }
        
        public int SegmentIndex
        {
            get
            {
                return segmentIndex_;
            }
        }
        
        /// <summary>
        /// Always true, whatever the state of the ladder, so the segment itself adds no condition
        /// to its path.
        /// </summary>
        public override bool Conducts
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Read from the owning branch rather than stored, so branch_ must be non-null before this
        /// is used.
        /// </summary>
        public override Ladder Ladder
        {
            get
            {
                return branch_.Ladder;
            }
        }
        
        private Branch branch_;
        private int segmentIndex_;
    }
}
