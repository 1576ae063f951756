/*
 * Auditable server record whose success and failure counts feed two computed read-only values, a
 * ratio and a total.
 */
namespace DALVIRIX.Common.Model
{
    public class GoodsOnCloudNewServerModel : AuditableModel
    {
        public string ServerId
        {
            get;
            set;
        }

        public string ServerType
        {
            get;
            set;
        }

        public int Platform
        {
            get;
            set;
        }

        public string PlatformLabel
        {
            get;
            set;
        }

        public int Success
        {
            get;
            set;
        }

        public int Failure
        {
            get;
            set;
        }

        public int Status
        {
            get;
            set;
        }

        public string StatusLabel
        {
            get;
            set;
        }

        public string CreatedUser
        {
            get;
            set;
        }

        public float SucessPercent
        {
            get
            {
                // With no runs it returns 0 instead of the NaN that 0/0 would give in float
                // division.
                if (Success + Failure == 0)
                {
                    return 0f;
                }
                // This is a fraction from 0 to 1, not a percentage: 3 successes and 1 failure give
                // 0.75.
                return (float)Success / (Success + Failure);
            }
        }

        /// <summary>
        /// Recomputed on each read from the two counts.
        /// </summary>
        public int Total => Success + Failure;
    }
}
