/*
 * Groups per-object results into six lists (updated, inserted, deleted, unchanged, failed and
 * warnings) and merges other instances into this one.
 */
using System;
using System.Collections.Generic;

namespace Norlario.Pim.ApiClient.Model
{
    public class Statistic
    {
        public List<StatisticInfo> updated { get; set; }
        public List<StatisticInfo> inserted { get; set; }
        public List<StatisticInfo> deleted { get; set; }
        public List<StatisticInfo> unchanged { get; set; }
        public List<StatisticInfo> failed { get; set; }
        public List<StatisticInfo> warnings { get; set; }

        /// <summary>
        /// All six lists start empty, so Add and callers can append without null checks.
        /// </summary>
        public Statistic()
        {
            deleted = new List<StatisticInfo>();
            failed = new List<StatisticInfo>();
            inserted = new List<StatisticInfo>();
            unchanged = new List<StatisticInfo>();
            updated = new List<StatisticInfo>();
            warnings = new List<StatisticInfo>();
        }

        /// <summary>
        /// Appends each of other's lists to the matching list here, leaving other unchanged. A null
        /// list inside other makes AddRange throw after the earlier lists have already been
        /// appended.
        /// </summary>
        public void Add(Statistic other)
        {
            if (other == null)
            {
                throw new ArgumentNullException("other");
            }

            deleted.AddRange(other.deleted);
            failed.AddRange(other.failed);
            inserted.AddRange(other.inserted);
            unchanged.AddRange(other.unchanged);
            updated.AddRange(other.updated);
            warnings.AddRange(other.warnings);
        }
    }
}
