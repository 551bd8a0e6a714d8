/*
 * Holds deck counters and totals as public integer fields plus one string, all starting at zero or
 * the empty string. Because the fields are public, other code can read and write them directly,
 * and clear returns an instance to that starting state so one object can be reused for a fresh
 * count.
 */
namespace MDB2
{
    public class DeckStatistics
    {
        /// <summary>
        /// Sets every field back to the same value as its initializer, so after clear the object
        /// matches a newly built one. A field added below must also be reset here, or it keeps its
        /// old value across a clear.
        /// </summary>
        public void clear()
        {
            kartenBonusLeader                   = 0;
            mondeBonusLeader                    = 0;
            kartenBonusInquisitor               = 0;
            mondeBonusInquisitor                = 0;
            mondeDerEigenenKarten               = 0;
            gesamtStärkeFeuer                   = 0;
            gesamtStärkeErde                    = 0;
            anzahlKartenImDeck                  = 0;
            anzahlMondeImDeck                   = 0;
            spielersVolk                        = "";
            ccAnführeraktion                    = 0;
            ccEinfluss                          = 0;
            ccCharakter                         = 0;
            ccUnterstützung                     = 0;
            ccVerstärkung                       = 0;
            ccIntervention                      = 0;
            ccErrungenschaft                    = 0;
        }

        public int kartenBonusLeader                         = 0;
        public int mondeBonusLeader                          = 0;
        public int kartenBonusInquisitor                     = 0;
        public int mondeBonusInquisitor                      = 0;
        public int mondeDerEigenenKarten                     = 0;
        public int gesamtStärkeFeuer                         = 0;
        public int gesamtStärkeErde                          = 0;
        public int anzahlKartenImDeck                        = 0;
        public int anzahlMondeImDeck                         = 0;
        public string spielersVolk                           = "";
        public int ccAnführeraktion                          = 0;
        public int ccEinfluss                                = 0;
        public int ccCharakter                               = 0;
        public int ccUnterstützung                           = 0;
        public int ccVerstärkung                             = 0;
        public int ccIntervention                            = 0;
        public int ccErrungenschaft                          = 0;
    }    
}
