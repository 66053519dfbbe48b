/*
 * Keeps a cache of figures keyed by guid text and answers from it. Sync messages add or replace
 * entries, dirty messages drop them, and queries read the entries back. No lookup ever fetches a
 * missing figure; it is simply left out of the answer.
 */
using System.Collections.Generic;
using ETModel;

namespace ETHotfix
{
    public static class AreaFigureComponentSystem
    {
        public static async ETTask<DData> CMD_AS2AS_LOAD_FIGURES(AreaFigureComponent self, DData args)
        {
            return new DData { ["figures"] = self.Figures };
        }

        /// <summary>
        /// The known figures of the guids asked for.
        /// </summary>
        public static async ETTask<DData> CMD_G2AS_QUERY_FIGURES(AreaFigureComponent self, DData args)
        {
            DData figures = new DData();
            // "guids" must be a JSON array, or the cast throws; each entry is keyed by its text,
            // so 12 and "12" name the same figure.
            foreach (object guid in (List<object>)args["guids"])
            {
                // Unknown guids are skipped, so asking for 3 guids with 1 known answers a single
                // entry.
                if (self.Figures.TryGetValue(guid.ToString(), out object figure))
                {
                    figures[guid.ToString()] = figure;
                }
            }
            return new DData { ["figures"] = figures };
        }

        public static async ETTask MSG_AS2AS_FIGURES_DIRTY(AreaFigureComponent self, DData args)
        {
            foreach (object guid in (List<object>)args["guids"])
            {
                // Removing an absent guid does nothing.
                self.Figures.Remove(guid.ToString());
            }
        }

        public static async ETTask MSG_G2AS_SYNC_FIGURES(AreaFigureComponent self, DData args)
        {
            // The request needs a "figures" object; each key replaces that guid's figure whole.
            foreach (KeyValuePair<string, object> figure in args.QueryData("figures"))
            {
                self.Figures[figure.Key] = figure.Value;
            }
        }
    }
}
