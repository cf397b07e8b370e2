/*
 * Fills a row of numbered range lists on the main form with entries looked up by numeric id
 * through m_st.getString, with a mode number deciding how many lists are filled and which ids they
 * get. A single method does all the work. A switch on the mode picks one block of straight-line
 * Add calls, and that block appends the same ordered run of entries to lists 1 through N. Every
 * run starts with entry 68, followed by a contiguous id range that belongs to that mode alone, so
 * index 0 means the same thing in every mode while later indexes do not. The lists are form fields
 * shared with the rest of the class, and entries are only ever appended here, so the contents a
 * caller sees afterwards depend on what each list held before the call.
 */
using System.Net.NetworkInformation;
using System.Windows.Forms;


namespace RFModem.Gui
{
    public partial class MainGUI : Form
    {

        

        /// <summary>
        /// Fills the range lists for mode number num, which counts from 1. The mode fixes how many
        /// lists are filled: mode 1 fills lists 1-2, mode 2 lists 1-4, mode 3 lists 1-7, mode 4
        /// lists 1-13 and mode 5 lists 1-25. Lists beyond that count are left exactly as they were,
        /// so they can still hold entries from another mode. Every filled list gets one more entry
        /// than the number of lists filled in that mode. For example, mode 3 fills 7 lists with 8
        /// entries each.
        /// </summary>
        private void addCmbNumRange(int num)
        {
            // Cases are numbered from 0, so case k serves mode k+1. Any num outside 1 to 5,
            // including 0 and negative values, matches no case and leaves every list unchanged
            // without any error. With C#'s default unchecked arithmetic, num = int.MinValue wraps
            // to int.MaxValue here and also matches nothing. In a checked context it would throw
            // OverflowException instead.
            switch (num -1)
            {
                case 0:
                    // Entries are appended to whatever a list already holds; nothing here empties
                    // it first. A list that still has entries from an earlier call ends up with
                    // both sets, and its positions stop lining up with the string ids below.
                    // Emptying the lists before a refill is up to the caller.
                    cmbNumRange1.Items.Add(m_st.getString(68));
                    // Entries land in call order, so in a list that starts empty, id 68 is at
                    // index 0, id 69 at index 1 and id 70 at index 2. In mode 1 a position p from
                    // 1 to 2 therefore maps to id 68 + p, and an index read back from such a list
                    // can be turned into an id by adding 68.
                    cmbNumRange1.Items.Add(m_st.getString(69));
                    // Id 70 is the last id mode 1 uses, and mode 2 starts at 71. Across all five
                    // cases the ranges after id 68 are 69-70, 71-74, 75-81, 82-94 and 95-119, so
                    // they never overlap. Any entry other than 68 therefore belongs to exactly one
                    // mode.
                    cmbNumRange1.Items.Add(m_st.getString(70));

                    // List 2 gets the same three entries in the same order as list 1, so a given
                    // position means the same string in either list.
                    cmbNumRange2.Items.Add(m_st.getString(68));
                    // List 2 makes its own getString call for each id instead of reusing the
                    // values fetched for list 1. Each of the three ids is looked up once per list,
                    // so mode 1 makes 2 × 3 = 6 lookups and 6 Adds in all.
                    cmbNumRange2.Items.Add(m_st.getString(69));
                    // Once this Add is done, lists 1 and 2 have each grown by exactly 3 entries. A
                    // list that already held 2 entries before the call now holds 5, and the new
                    // run sits at indexes 2 to 4 rather than 0 to 2.
                    cmbNumRange2.Items.Add(m_st.getString(70));

                    // C# does not let a case that has statements fall through into the next one,
                    // so this break is required. Because of it, mode 1 stops after list 2, and
                    // lists 3 to 25 keep whatever they held before the call.
                    break;
                // Case 1 is mode 2, reached only when num is 2. From the lower mode it reuses only
                // id 68. Ids 69 and 70 appear in no list that this case fills.
                case 1:
                    // Mode 2 fills lists 1-4, each with string 68 followed by 71-74, for 5 entries
                    // per list. A position p from 1 to 4 maps to string 70 + p; for example,
                    // position 4 is string 74.
                    cmbNumRange1.Items.Add(m_st.getString(68));
                    // In a list that starts empty, id 71 takes index 1, the same index id 69 takes
                    // in mode 1. Index 1 therefore reads as a different id depending on which mode
                    // last filled the list, so an index alone does not identify an id unless the
                    // mode that filled the list is known.
                    cmbNumRange1.Items.Add(m_st.getString(71));
                    cmbNumRange1.Items.Add(m_st.getString(72));
                    cmbNumRange1.Items.Add(m_st.getString(73));
                    cmbNumRange1.Items.Add(m_st.getString(74));

                    // By the time list 2 starts, list 1 has taken 5 of mode 2's 20 Adds. The other
                    // 15 go to lists 2, 3 and 4, in that order.
                    cmbNumRange2.Items.Add(m_st.getString(68));
                    cmbNumRange2.Items.Add(m_st.getString(71));
                    cmbNumRange2.Items.Add(m_st.getString(72));
                    cmbNumRange2.Items.Add(m_st.getString(73));
                    cmbNumRange2.Items.Add(m_st.getString(74));

                    // Lists 3 and 4 are filled from mode 2 upward; mode 1 does not touch them.
                    cmbNumRange3.Items.Add(m_st.getString(68));
                    // Nothing in this method catches an exception. If a lookup throws here, lists
                    // 1 and 2 are already complete, list 3 holds only the id 68 entry added just
                    // above it, and list 4 is untouched. The exception then passes to the caller
                    // with the lists left in that mixed state.
                    cmbNumRange3.Items.Add(m_st.getString(71));
                    cmbNumRange3.Items.Add(m_st.getString(72));
                    cmbNumRange3.Items.Add(m_st.getString(73));
                    cmbNumRange3.Items.Add(m_st.getString(74));

                    // List 4 is the last list mode 2 fills, so lists 5 to 25 are never touched in
                    // this mode. Its 5 new entries bring mode 2 to 4 × 5 = 20 Adds and 20
                    // getString calls.
                    cmbNumRange4.Items.Add(m_st.getString(68));
                    cmbNumRange4.Items.Add(m_st.getString(71));
                    cmbNumRange4.Items.Add(m_st.getString(72));
                    cmbNumRange4.Items.Add(m_st.getString(73));
                    cmbNumRange4.Items.Add(m_st.getString(74));
                    // Ends mode 2 after 20 entries across lists 1 to 4. Lists 5 onward keep their
                    // earlier contents, which may be entries from mode 3, 4 or 5 if an earlier
                    // call filled them and they were not emptied since.
                    break;
                // Case 2 is mode 3, reached only when num is 3. Its run is 8 entries long: id 68,
                // then ids 75 to 81, which begin right after mode 2's last id, 74.
                case 2:
                    // Mode 3 fills lists 1-7, each with string 68 followed by 75-81, for 8 entries
                    // per list. A position p from 1 to 7 maps to string 74 + p; for example,
                    // position 7 is string 81.
                    cmbNumRange1.Items.Add(m_st.getString(68));
                    // To find where an id sits in a mode 3 list filled from empty, subtract 74. Id
                    // 78 sits at index 4, and id 81 sits at index 7, the last index such a list
                    // has.
                    cmbNumRange1.Items.Add(m_st.getString(75));
                    cmbNumRange1.Items.Add(m_st.getString(76));
                    cmbNumRange1.Items.Add(m_st.getString(77));
                    cmbNumRange1.Items.Add(m_st.getString(78));
                    cmbNumRange1.Items.Add(m_st.getString(79));
                    cmbNumRange1.Items.Add(m_st.getString(80));
                    cmbNumRange1.Items.Add(m_st.getString(81));

                    // List 2 starts after the 8 Adds to list 1. By the end of this case 7 × 8 = 56
                    // entries have been appended, each with its own getString call.
                    cmbNumRange2.Items.Add(m_st.getString(68));
                    cmbNumRange2.Items.Add(m_st.getString(75));
                    cmbNumRange2.Items.Add(m_st.getString(76));
                    cmbNumRange2.Items.Add(m_st.getString(77));
                    cmbNumRange2.Items.Add(m_st.getString(78));
                    cmbNumRange2.Items.Add(m_st.getString(79));
                    cmbNumRange2.Items.Add(m_st.getString(80));
                    cmbNumRange2.Items.Add(m_st.getString(81));

                    // List 3 was first reached in mode 2, which gives it 5 entries. Mode 3 gives
                    // it 8. If mode 2 filled it and it was not emptied, it holds 5 + 8 = 13
                    // entries after this block, with mode 3's run at indexes 5 to 12.
                    cmbNumRange3.Items.Add(m_st.getString(68));
                    cmbNumRange3.Items.Add(m_st.getString(75));
                    cmbNumRange3.Items.Add(m_st.getString(76));
                    cmbNumRange3.Items.Add(m_st.getString(77));
                    cmbNumRange3.Items.Add(m_st.getString(78));
                    cmbNumRange3.Items.Add(m_st.getString(79));
                    cmbNumRange3.Items.Add(m_st.getString(80));
                    cmbNumRange3.Items.Add(m_st.getString(81));

                    // List 4 is the last list mode 2 fills. Here three more lists follow it, so
                    // mode 3 reaches further than either lower mode while still stopping at list
                    // 7.
                    cmbNumRange4.Items.Add(m_st.getString(68));
                    cmbNumRange4.Items.Add(m_st.getString(75));
                    cmbNumRange4.Items.Add(m_st.getString(76));
                    cmbNumRange4.Items.Add(m_st.getString(77));
                    cmbNumRange4.Items.Add(m_st.getString(78));
                    cmbNumRange4.Items.Add(m_st.getString(79));
                    cmbNumRange4.Items.Add(m_st.getString(80));
                    cmbNumRange4.Items.Add(m_st.getString(81));

                    // Lists 5-7 are filled from mode 3 upward; modes 1 and 2 do not touch them.
                    cmbNumRange5.Items.Add(m_st.getString(68));
                    // Lists 5 to 7 get their first entries in mode 3. Such a list that only mode 3
                    // has ever filled holds 8 entries for each call made. After two calls with no
                    // emptying in between it holds 16 entries, with id 68 at indexes 0 and 8.
                    cmbNumRange5.Items.Add(m_st.getString(75));
                    cmbNumRange5.Items.Add(m_st.getString(76));
                    cmbNumRange5.Items.Add(m_st.getString(77));
                    cmbNumRange5.Items.Add(m_st.getString(78));
                    cmbNumRange5.Items.Add(m_st.getString(79));
                    cmbNumRange5.Items.Add(m_st.getString(80));
                    cmbNumRange5.Items.Add(m_st.getString(81));

                    // Before list 6 starts, 5 × 8 = 40 Adds have been made in this mode. A lookup
                    // that fails in this block leaves lists 1 to 5 complete, list 6 partly filled
                    // and list 7 unchanged.
                    cmbNumRange6.Items.Add(m_st.getString(68));
                    cmbNumRange6.Items.Add(m_st.getString(75));
                    cmbNumRange6.Items.Add(m_st.getString(76));
                    cmbNumRange6.Items.Add(m_st.getString(77));
                    cmbNumRange6.Items.Add(m_st.getString(78));
                    cmbNumRange6.Items.Add(m_st.getString(79));
                    cmbNumRange6.Items.Add(m_st.getString(80));
                    cmbNumRange6.Items.Add(m_st.getString(81));

                    // List 7 finishes mode 3. Its last entry, id 81, is the 56th and final Add of
                    // this case.
                    cmbNumRange7.Items.Add(m_st.getString(68));
                    cmbNumRange7.Items.Add(m_st.getString(75));
                    cmbNumRange7.Items.Add(m_st.getString(76));
                    cmbNumRange7.Items.Add(m_st.getString(77));
                    cmbNumRange7.Items.Add(m_st.getString(78));
                    cmbNumRange7.Items.Add(m_st.getString(79));
                    cmbNumRange7.Items.Add(m_st.getString(80));
                    cmbNumRange7.Items.Add(m_st.getString(81));
                    // After this break, lists 8 to 25 are left as they were. If those lists still
                    // hold entries from an earlier mode 4 or mode 5 call, those entries are still
                    // there after a mode 3 call.
                    break;
                // Case 3 is mode 4, reached only when num is 4. Its run of 14 entries is id 68
                // followed by ids 82 to 94, which begin right after mode 3's last id, 81.
                case 3:
                    // Mode 4 fills lists 1-13, each with string 68 followed by 82-94, for 14
                    // entries per list. A position p from 1 to 13 maps to string 81 + p; for
                    // example, position 13 is string 94.
                    cmbNumRange1.Items.Add(m_st.getString(68));
                    // In a list filled from empty, id 82 takes index 1 and each following id takes
                    // the next index. So id 90 ends up at index 9 and id 94 at index 13. The
                    // inverse is index = id − 81 for any id from 82 to 94.
                    cmbNumRange1.Items.Add(m_st.getString(82));
                    cmbNumRange1.Items.Add(m_st.getString(83));
                    cmbNumRange1.Items.Add(m_st.getString(84));
                    cmbNumRange1.Items.Add(m_st.getString(85));
                    cmbNumRange1.Items.Add(m_st.getString(86));
                    cmbNumRange1.Items.Add(m_st.getString(87));
                    cmbNumRange1.Items.Add(m_st.getString(88));
                    cmbNumRange1.Items.Add(m_st.getString(89));
                    cmbNumRange1.Items.Add(m_st.getString(90));
                    cmbNumRange1.Items.Add(m_st.getString(91));
                    cmbNumRange1.Items.Add(m_st.getString(92));
                    cmbNumRange1.Items.Add(m_st.getString(93));
                    cmbNumRange1.Items.Add(m_st.getString(94));


                    // As in every mode, each list repeats the first list's entries in the same
                    // order. All 13 lists therefore offer the same 14 choices at the same
                    // positions.
                    cmbNumRange2.Items.Add(m_st.getString(68));
                    // Every list in this case gets 14 getString calls and 14 Adds, so the 13 lists
                    // make 13 × 14 = 182 of each. Id 68 alone is looked up 13 times.
                    cmbNumRange2.Items.Add(m_st.getString(82));
                    cmbNumRange2.Items.Add(m_st.getString(83));
                    cmbNumRange2.Items.Add(m_st.getString(84));
                    cmbNumRange2.Items.Add(m_st.getString(85));
                    cmbNumRange2.Items.Add(m_st.getString(86));
                    cmbNumRange2.Items.Add(m_st.getString(87));
                    cmbNumRange2.Items.Add(m_st.getString(88));
                    cmbNumRange2.Items.Add(m_st.getString(89));
                    cmbNumRange2.Items.Add(m_st.getString(90));
                    cmbNumRange2.Items.Add(m_st.getString(91));
                    cmbNumRange2.Items.Add(m_st.getString(92));
                    cmbNumRange2.Items.Add(m_st.getString(93));
                    cmbNumRange2.Items.Add(m_st.getString(94));

                    // List 3 gets 14 entries here against 5 in mode 2. If a list 3 was filled by
                    // mode 2 and then by mode 4 with no emptying in between, it holds 19 entries,
                    // and id 82 sits at index 6.
                    cmbNumRange3.Items.Add(m_st.getString(68));
                    cmbNumRange3.Items.Add(m_st.getString(82));
                    cmbNumRange3.Items.Add(m_st.getString(83));
                    cmbNumRange3.Items.Add(m_st.getString(84));
                    cmbNumRange3.Items.Add(m_st.getString(85));
                    cmbNumRange3.Items.Add(m_st.getString(86));
                    cmbNumRange3.Items.Add(m_st.getString(87));
                    cmbNumRange3.Items.Add(m_st.getString(88));
                    cmbNumRange3.Items.Add(m_st.getString(89));
                    cmbNumRange3.Items.Add(m_st.getString(90));
                    cmbNumRange3.Items.Add(m_st.getString(91));
                    cmbNumRange3.Items.Add(m_st.getString(92));
                    cmbNumRange3.Items.Add(m_st.getString(93));
                    cmbNumRange3.Items.Add(m_st.getString(94));

                    // When list 3 is done, 3 × 14 = 42 Adds have been made. List 4 is the last
                    // list that mode 2 also fills, so from here on this case reaches lists that
                    // mode 2 leaves alone.
                    cmbNumRange4.Items.Add(m_st.getString(68));
                    cmbNumRange4.Items.Add(m_st.getString(82));
                    cmbNumRange4.Items.Add(m_st.getString(83));
                    cmbNumRange4.Items.Add(m_st.getString(84));
                    cmbNumRange4.Items.Add(m_st.getString(85));
                    cmbNumRange4.Items.Add(m_st.getString(86));
                    cmbNumRange4.Items.Add(m_st.getString(87));
                    cmbNumRange4.Items.Add(m_st.getString(88));
                    cmbNumRange4.Items.Add(m_st.getString(89));
                    cmbNumRange4.Items.Add(m_st.getString(90));
                    cmbNumRange4.Items.Add(m_st.getString(91));
                    cmbNumRange4.Items.Add(m_st.getString(92));
                    cmbNumRange4.Items.Add(m_st.getString(93));
                    cmbNumRange4.Items.Add(m_st.getString(94));

                    // Each new run starts with id 68. A list filled twice without being emptied
                    // therefore has id 68 at index 0 and again at the index equal to the first
                    // run's length. For example, after mode 3 and then mode 4, list 5 has id 68 at
                    // index 8 and id 82 at index 9.
                    cmbNumRange5.Items.Add(m_st.getString(68));
                    cmbNumRange5.Items.Add(m_st.getString(82));
                    cmbNumRange5.Items.Add(m_st.getString(83));
                    cmbNumRange5.Items.Add(m_st.getString(84));
                    cmbNumRange5.Items.Add(m_st.getString(85));
                    cmbNumRange5.Items.Add(m_st.getString(86));
                    cmbNumRange5.Items.Add(m_st.getString(87));
                    cmbNumRange5.Items.Add(m_st.getString(88));
                    cmbNumRange5.Items.Add(m_st.getString(89));
                    cmbNumRange5.Items.Add(m_st.getString(90));
                    cmbNumRange5.Items.Add(m_st.getString(91));
                    cmbNumRange5.Items.Add(m_st.getString(92));
                    cmbNumRange5.Items.Add(m_st.getString(93));
                    cmbNumRange5.Items.Add(m_st.getString(94));

                    // Before list 6, 5 × 14 = 70 of the 182 Adds are done. A failing lookup in
                    // this block leaves lists 1 to 5 complete, list 6 partly filled and lists 7 to
                    // 13 as they were, because nothing here catches the exception.
                    cmbNumRange6.Items.Add(m_st.getString(68));
                    cmbNumRange6.Items.Add(m_st.getString(82));
                    cmbNumRange6.Items.Add(m_st.getString(83));
                    cmbNumRange6.Items.Add(m_st.getString(84));
                    cmbNumRange6.Items.Add(m_st.getString(85));
                    cmbNumRange6.Items.Add(m_st.getString(86));
                    cmbNumRange6.Items.Add(m_st.getString(87));
                    cmbNumRange6.Items.Add(m_st.getString(88));
                    cmbNumRange6.Items.Add(m_st.getString(89));
                    cmbNumRange6.Items.Add(m_st.getString(90));
                    cmbNumRange6.Items.Add(m_st.getString(91));
                    cmbNumRange6.Items.Add(m_st.getString(92));
                    cmbNumRange6.Items.Add(m_st.getString(93));
                    cmbNumRange6.Items.Add(m_st.getString(94));

                    // List 7 is the highest list mode 3 fills. Once it is done, 7 × 14 = 98 Adds
                    // have been made, and the block moves on to lists that no lower mode touches.
                    cmbNumRange7.Items.Add(m_st.getString(68));
                    cmbNumRange7.Items.Add(m_st.getString(82));
                    cmbNumRange7.Items.Add(m_st.getString(83));
                    cmbNumRange7.Items.Add(m_st.getString(84));
                    cmbNumRange7.Items.Add(m_st.getString(85));
                    cmbNumRange7.Items.Add(m_st.getString(86));
                    cmbNumRange7.Items.Add(m_st.getString(87));
                    cmbNumRange7.Items.Add(m_st.getString(88));
                    cmbNumRange7.Items.Add(m_st.getString(89));
                    cmbNumRange7.Items.Add(m_st.getString(90));
                    cmbNumRange7.Items.Add(m_st.getString(91));
                    cmbNumRange7.Items.Add(m_st.getString(92));
                    cmbNumRange7.Items.Add(m_st.getString(93));
                    cmbNumRange7.Items.Add(m_st.getString(94));

                    // Lists 8-13 are filled from mode 4 upward; modes 1 to 3 do not touch them.
                    cmbNumRange8.Items.Add(m_st.getString(68));
                    // Lists 1 to 7 can also be filled by modes 1 to 3, but list 8 is not. A mode
                    // 1, 2 or 3 call therefore leaves list 8 with whatever it held before, such as
                    // an earlier mode 4 or 5 run.
                    cmbNumRange8.Items.Add(m_st.getString(82));
                    cmbNumRange8.Items.Add(m_st.getString(83));
                    cmbNumRange8.Items.Add(m_st.getString(84));
                    cmbNumRange8.Items.Add(m_st.getString(85));
                    cmbNumRange8.Items.Add(m_st.getString(86));
                    cmbNumRange8.Items.Add(m_st.getString(87));
                    cmbNumRange8.Items.Add(m_st.getString(88));
                    cmbNumRange8.Items.Add(m_st.getString(89));
                    cmbNumRange8.Items.Add(m_st.getString(90));
                    cmbNumRange8.Items.Add(m_st.getString(91));
                    cmbNumRange8.Items.Add(m_st.getString(92));
                    cmbNumRange8.Items.Add(m_st.getString(93));
                    cmbNumRange8.Items.Add(m_st.getString(94));

                    // Before list 9, 8 × 14 = 112 Adds are done. Every list from here to 13 gets
                    // the same run, so after this case any of lists 1 to 13 that started empty
                    // holds exactly 14 entries.
                    cmbNumRange9.Items.Add(m_st.getString(68));
                    cmbNumRange9.Items.Add(m_st.getString(82));
                    cmbNumRange9.Items.Add(m_st.getString(83));
                    cmbNumRange9.Items.Add(m_st.getString(84));
                    cmbNumRange9.Items.Add(m_st.getString(85));
                    cmbNumRange9.Items.Add(m_st.getString(86));
                    cmbNumRange9.Items.Add(m_st.getString(87));
                    cmbNumRange9.Items.Add(m_st.getString(88));
                    cmbNumRange9.Items.Add(m_st.getString(89));
                    cmbNumRange9.Items.Add(m_st.getString(90));
                    cmbNumRange9.Items.Add(m_st.getString(91));
                    cmbNumRange9.Items.Add(m_st.getString(92));
                    cmbNumRange9.Items.Add(m_st.getString(93));
                    cmbNumRange9.Items.Add(m_st.getString(94));

                    // List 10 takes id 68 and then ids 82 to 94. If it already held mode 5's 26
                    // entries and was not emptied, this run lands at indexes 26 to 39 behind them,
                    // and id 94 sits at index 39.
                    cmbNumRange10.Items.Add(m_st.getString(68));
                    cmbNumRange10.Items.Add(m_st.getString(82));
                    cmbNumRange10.Items.Add(m_st.getString(83));
                    cmbNumRange10.Items.Add(m_st.getString(84));
                    cmbNumRange10.Items.Add(m_st.getString(85));
                    cmbNumRange10.Items.Add(m_st.getString(86));
                    cmbNumRange10.Items.Add(m_st.getString(87));
                    cmbNumRange10.Items.Add(m_st.getString(88));
                    cmbNumRange10.Items.Add(m_st.getString(89));
                    cmbNumRange10.Items.Add(m_st.getString(90));
                    cmbNumRange10.Items.Add(m_st.getString(91));
                    cmbNumRange10.Items.Add(m_st.getString(92));
                    cmbNumRange10.Items.Add(m_st.getString(93));
                    cmbNumRange10.Items.Add(m_st.getString(94));

                    // By list 11, 10 × 14 = 140 Adds are done, leaving 42 for lists 11 to 13. A
                    // failure in this block leaves lists 12 and 13 untouched.
                    cmbNumRange11.Items.Add(m_st.getString(68));
                    cmbNumRange11.Items.Add(m_st.getString(82));
                    cmbNumRange11.Items.Add(m_st.getString(83));
                    cmbNumRange11.Items.Add(m_st.getString(84));
                    cmbNumRange11.Items.Add(m_st.getString(85));
                    cmbNumRange11.Items.Add(m_st.getString(86));
                    cmbNumRange11.Items.Add(m_st.getString(87));
                    cmbNumRange11.Items.Add(m_st.getString(88));
                    cmbNumRange11.Items.Add(m_st.getString(89));
                    cmbNumRange11.Items.Add(m_st.getString(90));
                    cmbNumRange11.Items.Add(m_st.getString(91));
                    cmbNumRange11.Items.Add(m_st.getString(92));
                    cmbNumRange11.Items.Add(m_st.getString(93));
                    cmbNumRange11.Items.Add(m_st.getString(94));

                    // List 12 follows the same run. Its last Add, id 94, is the 168th of this
                    // case's 182.
                    cmbNumRange12.Items.Add(m_st.getString(68));
                    cmbNumRange12.Items.Add(m_st.getString(82));
                    cmbNumRange12.Items.Add(m_st.getString(83));
                    cmbNumRange12.Items.Add(m_st.getString(84));
                    cmbNumRange12.Items.Add(m_st.getString(85));
                    cmbNumRange12.Items.Add(m_st.getString(86));
                    cmbNumRange12.Items.Add(m_st.getString(87));
                    cmbNumRange12.Items.Add(m_st.getString(88));
                    cmbNumRange12.Items.Add(m_st.getString(89));
                    cmbNumRange12.Items.Add(m_st.getString(90));
                    cmbNumRange12.Items.Add(m_st.getString(91));
                    cmbNumRange12.Items.Add(m_st.getString(92));
                    cmbNumRange12.Items.Add(m_st.getString(93));
                    cmbNumRange12.Items.Add(m_st.getString(94));

                    // List 13 is the last list mode 4 fills, so its id 94 is the 182nd and final
                    // Add of the case. Lists 14 to 25 are left exactly as they were.
                    cmbNumRange13.Items.Add(m_st.getString(68));
                    cmbNumRange13.Items.Add(m_st.getString(82));
                    cmbNumRange13.Items.Add(m_st.getString(83));
                    cmbNumRange13.Items.Add(m_st.getString(84));
                    cmbNumRange13.Items.Add(m_st.getString(85));
                    cmbNumRange13.Items.Add(m_st.getString(86));
                    cmbNumRange13.Items.Add(m_st.getString(87));
                    cmbNumRange13.Items.Add(m_st.getString(88));
                    cmbNumRange13.Items.Add(m_st.getString(89));
                    cmbNumRange13.Items.Add(m_st.getString(90));
                    cmbNumRange13.Items.Add(m_st.getString(91));
                    cmbNumRange13.Items.Add(m_st.getString(92));
                    cmbNumRange13.Items.Add(m_st.getString(93));
                    cmbNumRange13.Items.Add(m_st.getString(94));
                    // Ends mode 4. Each case ends in its own break and shares no statements with
                    // another, so each mode's Add calls run only for its own value of num.
                    break;
                // Case 4 is mode 5, reached only when num is 5, the largest value any case
                // accepts; num 6 or more matches nothing. Its run of 26 entries is id 68 followed
                // by ids 95 to 119, which begin right after mode 4's last id, 94.
                case 4:
                    // Mode 5 fills lists 1-25, each with string 68 followed by 95-119, for 26
                    // entries per list. A position p from 1 to 25 maps to string 94 + p; for
                    // example, position 25 is string 119. This is the largest mode, making 25 × 26
                    // = 650 Add calls.
                    cmbNumRange1.Items.Add(m_st.getString(68));
                    // In a list filled from empty, id 95 takes index 1. The inverse is index = id
                    // − 94, so id 100 sits at index 6, id 110 at index 16, and id 119 at index 25,
                    // the last index.
                    cmbNumRange1.Items.Add(m_st.getString(95));
                    cmbNumRange1.Items.Add(m_st.getString(96));
                    cmbNumRange1.Items.Add(m_st.getString(97));
                    cmbNumRange1.Items.Add(m_st.getString(98));
                    cmbNumRange1.Items.Add(m_st.getString(99));
                    cmbNumRange1.Items.Add(m_st.getString(100));
                    cmbNumRange1.Items.Add(m_st.getString(101));
                    cmbNumRange1.Items.Add(m_st.getString(102));
                    cmbNumRange1.Items.Add(m_st.getString(103));
                    cmbNumRange1.Items.Add(m_st.getString(104));
                    cmbNumRange1.Items.Add(m_st.getString(105));
                    cmbNumRange1.Items.Add(m_st.getString(106));
                    cmbNumRange1.Items.Add(m_st.getString(107));
                    cmbNumRange1.Items.Add(m_st.getString(108));
                    cmbNumRange1.Items.Add(m_st.getString(109));
                    cmbNumRange1.Items.Add(m_st.getString(110));
                    cmbNumRange1.Items.Add(m_st.getString(111));
                    cmbNumRange1.Items.Add(m_st.getString(112));
                    cmbNumRange1.Items.Add(m_st.getString(113));
                    cmbNumRange1.Items.Add(m_st.getString(114));
                    cmbNumRange1.Items.Add(m_st.getString(115));
                    cmbNumRange1.Items.Add(m_st.getString(116));
                    cmbNumRange1.Items.Add(m_st.getString(117));
                    cmbNumRange1.Items.Add(m_st.getString(118));
                    cmbNumRange1.Items.Add(m_st.getString(119));
                    
                    // As in every mode, each list repeats the first list's entries in the same
                    // order. All 25 lists therefore offer the same 26 choices at the same
                    // positions.
                    cmbNumRange2.Items.Add(m_st.getString(68));
                    // List 1 has already taken 26 of this case's 650 Adds. If list 2 already held
                    // mode 4's 14 entries and was not emptied, this run starts at index 14, and id
                    // 119 ends up at index 39.
                    cmbNumRange2.Items.Add(m_st.getString(95));
                    cmbNumRange2.Items.Add(m_st.getString(96));
                    cmbNumRange2.Items.Add(m_st.getString(97));
                    cmbNumRange2.Items.Add(m_st.getString(98));
                    cmbNumRange2.Items.Add(m_st.getString(99));
                    cmbNumRange2.Items.Add(m_st.getString(100));
                    cmbNumRange2.Items.Add(m_st.getString(101));
                    cmbNumRange2.Items.Add(m_st.getString(102));
                    cmbNumRange2.Items.Add(m_st.getString(103));
                    cmbNumRange2.Items.Add(m_st.getString(104));
                    cmbNumRange2.Items.Add(m_st.getString(105));
                    cmbNumRange2.Items.Add(m_st.getString(106));
                    cmbNumRange2.Items.Add(m_st.getString(107));
                    cmbNumRange2.Items.Add(m_st.getString(108));
                    cmbNumRange2.Items.Add(m_st.getString(109));
                    cmbNumRange2.Items.Add(m_st.getString(110));
                    cmbNumRange2.Items.Add(m_st.getString(111));
                    cmbNumRange2.Items.Add(m_st.getString(112));
                    cmbNumRange2.Items.Add(m_st.getString(113));
                    cmbNumRange2.Items.Add(m_st.getString(114));
                    cmbNumRange2.Items.Add(m_st.getString(115));
                    cmbNumRange2.Items.Add(m_st.getString(116));
                    cmbNumRange2.Items.Add(m_st.getString(117));
                    cmbNumRange2.Items.Add(m_st.getString(118));
                    cmbNumRange2.Items.Add(m_st.getString(119));

                    // A list 3 that mode 2 filled earlier and that was not emptied ends this block
                    // with 5 + 26 = 31 entries, and the mode 5 run sits at indexes 5 to 30.
                    cmbNumRange3.Items.Add(m_st.getString(68));
                    cmbNumRange3.Items.Add(m_st.getString(95));
                    cmbNumRange3.Items.Add(m_st.getString(96));
                    cmbNumRange3.Items.Add(m_st.getString(97));
                    cmbNumRange3.Items.Add(m_st.getString(98));
                    cmbNumRange3.Items.Add(m_st.getString(99));
                    cmbNumRange3.Items.Add(m_st.getString(100));
                    cmbNumRange3.Items.Add(m_st.getString(101));
                    cmbNumRange3.Items.Add(m_st.getString(102));
                    cmbNumRange3.Items.Add(m_st.getString(103));
                    cmbNumRange3.Items.Add(m_st.getString(104));
                    cmbNumRange3.Items.Add(m_st.getString(105));
                    cmbNumRange3.Items.Add(m_st.getString(106));
                    cmbNumRange3.Items.Add(m_st.getString(107));
                    cmbNumRange3.Items.Add(m_st.getString(108));
                    cmbNumRange3.Items.Add(m_st.getString(109));
                    cmbNumRange3.Items.Add(m_st.getString(110));
                    cmbNumRange3.Items.Add(m_st.getString(111));
                    cmbNumRange3.Items.Add(m_st.getString(112));
                    cmbNumRange3.Items.Add(m_st.getString(113));
                    cmbNumRange3.Items.Add(m_st.getString(114));
                    cmbNumRange3.Items.Add(m_st.getString(115));
                    cmbNumRange3.Items.Add(m_st.getString(116));
                    cmbNumRange3.Items.Add(m_st.getString(117));
                    cmbNumRange3.Items.Add(m_st.getString(118));
                    cmbNumRange3.Items.Add(m_st.getString(119));

                    // Before list 4, 3 × 26 = 78 Adds have been made. List 4 is the last list that
                    // every mode from 2 up fills.
                    cmbNumRange4.Items.Add(m_st.getString(68));
                    cmbNumRange4.Items.Add(m_st.getString(95));
                    cmbNumRange4.Items.Add(m_st.getString(96));
                    cmbNumRange4.Items.Add(m_st.getString(97));
                    cmbNumRange4.Items.Add(m_st.getString(98));
                    cmbNumRange4.Items.Add(m_st.getString(99));
                    cmbNumRange4.Items.Add(m_st.getString(100));
                    cmbNumRange4.Items.Add(m_st.getString(101));
                    cmbNumRange4.Items.Add(m_st.getString(102));
                    cmbNumRange4.Items.Add(m_st.getString(103));
                    cmbNumRange4.Items.Add(m_st.getString(104));
                    cmbNumRange4.Items.Add(m_st.getString(105));
                    cmbNumRange4.Items.Add(m_st.getString(106));
                    cmbNumRange4.Items.Add(m_st.getString(107));
                    cmbNumRange4.Items.Add(m_st.getString(108));
                    cmbNumRange4.Items.Add(m_st.getString(109));
                    cmbNumRange4.Items.Add(m_st.getString(110));
                    cmbNumRange4.Items.Add(m_st.getString(111));
                    cmbNumRange4.Items.Add(m_st.getString(112));
                    cmbNumRange4.Items.Add(m_st.getString(113));
                    cmbNumRange4.Items.Add(m_st.getString(114));
                    cmbNumRange4.Items.Add(m_st.getString(115));
                    cmbNumRange4.Items.Add(m_st.getString(116));
                    cmbNumRange4.Items.Add(m_st.getString(117));
                    cmbNumRange4.Items.Add(m_st.getString(118));
                    cmbNumRange4.Items.Add(m_st.getString(119));

                    // List 5 is the first list here that mode 2 never fills; only modes 3, 4 and 5
                    // add to it. Before it starts, 4 × 26 = 104 Adds are done.
                    cmbNumRange5.Items.Add(m_st.getString(68));
                    cmbNumRange5.Items.Add(m_st.getString(95));
                    cmbNumRange5.Items.Add(m_st.getString(96));
                    cmbNumRange5.Items.Add(m_st.getString(97));
                    cmbNumRange5.Items.Add(m_st.getString(98));
                    cmbNumRange5.Items.Add(m_st.getString(99));
                    cmbNumRange5.Items.Add(m_st.getString(100));
                    cmbNumRange5.Items.Add(m_st.getString(101));
                    cmbNumRange5.Items.Add(m_st.getString(102));
                    cmbNumRange5.Items.Add(m_st.getString(103));
                    cmbNumRange5.Items.Add(m_st.getString(104));
                    cmbNumRange5.Items.Add(m_st.getString(105));
                    cmbNumRange5.Items.Add(m_st.getString(106));
                    cmbNumRange5.Items.Add(m_st.getString(107));
                    cmbNumRange5.Items.Add(m_st.getString(108));
                    cmbNumRange5.Items.Add(m_st.getString(109));
                    cmbNumRange5.Items.Add(m_st.getString(110));
                    cmbNumRange5.Items.Add(m_st.getString(111));
                    cmbNumRange5.Items.Add(m_st.getString(112));
                    cmbNumRange5.Items.Add(m_st.getString(113));
                    cmbNumRange5.Items.Add(m_st.getString(114));
                    cmbNumRange5.Items.Add(m_st.getString(115));
                    cmbNumRange5.Items.Add(m_st.getString(116));
                    cmbNumRange5.Items.Add(m_st.getString(117));
                    cmbNumRange5.Items.Add(m_st.getString(118));
                    cmbNumRange5.Items.Add(m_st.getString(119));

                    // Before list 6, 5 × 26 = 130 Adds are done. An exception from getString in
                    // this block leaves lists 1 to 5 complete, list 6 partly filled, and lists 7
                    // to 25 as they were.
                    cmbNumRange6.Items.Add(m_st.getString(68));
                    cmbNumRange6.Items.Add(m_st.getString(95));
                    cmbNumRange6.Items.Add(m_st.getString(96));
                    cmbNumRange6.Items.Add(m_st.getString(97));
                    cmbNumRange6.Items.Add(m_st.getString(98));
                    cmbNumRange6.Items.Add(m_st.getString(99));
                    cmbNumRange6.Items.Add(m_st.getString(100));
                    cmbNumRange6.Items.Add(m_st.getString(101));
                    cmbNumRange6.Items.Add(m_st.getString(102));
                    cmbNumRange6.Items.Add(m_st.getString(103));
                    cmbNumRange6.Items.Add(m_st.getString(104));
                    cmbNumRange6.Items.Add(m_st.getString(105));
                    cmbNumRange6.Items.Add(m_st.getString(106));
                    cmbNumRange6.Items.Add(m_st.getString(107));
                    cmbNumRange6.Items.Add(m_st.getString(108));
                    cmbNumRange6.Items.Add(m_st.getString(109));
                    cmbNumRange6.Items.Add(m_st.getString(110));
                    cmbNumRange6.Items.Add(m_st.getString(111));
                    cmbNumRange6.Items.Add(m_st.getString(112));
                    cmbNumRange6.Items.Add(m_st.getString(113));
                    cmbNumRange6.Items.Add(m_st.getString(114));
                    cmbNumRange6.Items.Add(m_st.getString(115));
                    cmbNumRange6.Items.Add(m_st.getString(116));
                    cmbNumRange6.Items.Add(m_st.getString(117));
                    cmbNumRange6.Items.Add(m_st.getString(118));
                    cmbNumRange6.Items.Add(m_st.getString(119));

                    // List 7 is the last list that mode 3 fills. Before it starts, 6 × 26 = 156
                    // Adds are done, and when it ends the count reaches 7 × 26 = 182, the same
                    // number of Adds the whole of mode 4 makes.
                    cmbNumRange7.Items.Add(m_st.getString(68));
                    cmbNumRange7.Items.Add(m_st.getString(95));
                    cmbNumRange7.Items.Add(m_st.getString(96));
                    cmbNumRange7.Items.Add(m_st.getString(97));
                    cmbNumRange7.Items.Add(m_st.getString(98));
                    cmbNumRange7.Items.Add(m_st.getString(99));
                    cmbNumRange7.Items.Add(m_st.getString(100));
                    cmbNumRange7.Items.Add(m_st.getString(101));
                    cmbNumRange7.Items.Add(m_st.getString(102));
                    cmbNumRange7.Items.Add(m_st.getString(103));
                    cmbNumRange7.Items.Add(m_st.getString(104));
                    cmbNumRange7.Items.Add(m_st.getString(105));
                    cmbNumRange7.Items.Add(m_st.getString(106));
                    cmbNumRange7.Items.Add(m_st.getString(107));
                    cmbNumRange7.Items.Add(m_st.getString(108));
                    cmbNumRange7.Items.Add(m_st.getString(109));
                    cmbNumRange7.Items.Add(m_st.getString(110));
                    cmbNumRange7.Items.Add(m_st.getString(111));
                    cmbNumRange7.Items.Add(m_st.getString(112));
                    cmbNumRange7.Items.Add(m_st.getString(113));
                    cmbNumRange7.Items.Add(m_st.getString(114));
                    cmbNumRange7.Items.Add(m_st.getString(115));
                    cmbNumRange7.Items.Add(m_st.getString(116));
                    cmbNumRange7.Items.Add(m_st.getString(117));
                    cmbNumRange7.Items.Add(m_st.getString(118));
                    cmbNumRange7.Items.Add(m_st.getString(119));

                    // List 8 is the first list here that modes 1 to 3 never fill; only modes 4 and
                    // 5 add to it. Before it starts, 7 × 26 = 182 Adds are done.
                    cmbNumRange8.Items.Add(m_st.getString(68));
                    cmbNumRange8.Items.Add(m_st.getString(95));
                    cmbNumRange8.Items.Add(m_st.getString(96));
                    cmbNumRange8.Items.Add(m_st.getString(97));
                    cmbNumRange8.Items.Add(m_st.getString(98));
                    cmbNumRange8.Items.Add(m_st.getString(99));
                    cmbNumRange8.Items.Add(m_st.getString(100));
                    cmbNumRange8.Items.Add(m_st.getString(101));
                    cmbNumRange8.Items.Add(m_st.getString(102));
                    cmbNumRange8.Items.Add(m_st.getString(103));
                    cmbNumRange8.Items.Add(m_st.getString(104));
                    cmbNumRange8.Items.Add(m_st.getString(105));
                    cmbNumRange8.Items.Add(m_st.getString(106));
                    cmbNumRange8.Items.Add(m_st.getString(107));
                    cmbNumRange8.Items.Add(m_st.getString(108));
                    cmbNumRange8.Items.Add(m_st.getString(109));
                    cmbNumRange8.Items.Add(m_st.getString(110));
                    cmbNumRange8.Items.Add(m_st.getString(111));
                    cmbNumRange8.Items.Add(m_st.getString(112));
                    cmbNumRange8.Items.Add(m_st.getString(113));
                    cmbNumRange8.Items.Add(m_st.getString(114));
                    cmbNumRange8.Items.Add(m_st.getString(115));
                    cmbNumRange8.Items.Add(m_st.getString(116));
                    cmbNumRange8.Items.Add(m_st.getString(117));
                    cmbNumRange8.Items.Add(m_st.getString(118));
                    cmbNumRange8.Items.Add(m_st.getString(119));

                    // Before list 9, 8 × 26 = 208 Adds are done. If list 9 held mode 4's run and
                    // was not emptied, id 68 appears at indexes 0 and 14.
                    cmbNumRange9.Items.Add(m_st.getString(68));
                    cmbNumRange9.Items.Add(m_st.getString(95));
                    cmbNumRange9.Items.Add(m_st.getString(96));
                    cmbNumRange9.Items.Add(m_st.getString(97));
                    cmbNumRange9.Items.Add(m_st.getString(98));
                    cmbNumRange9.Items.Add(m_st.getString(99));
                    cmbNumRange9.Items.Add(m_st.getString(100));
                    cmbNumRange9.Items.Add(m_st.getString(101));
                    cmbNumRange9.Items.Add(m_st.getString(102));
                    cmbNumRange9.Items.Add(m_st.getString(103));
                    cmbNumRange9.Items.Add(m_st.getString(104));
                    cmbNumRange9.Items.Add(m_st.getString(105));
                    cmbNumRange9.Items.Add(m_st.getString(106));
                    cmbNumRange9.Items.Add(m_st.getString(107));
                    cmbNumRange9.Items.Add(m_st.getString(108));
                    cmbNumRange9.Items.Add(m_st.getString(109));
                    cmbNumRange9.Items.Add(m_st.getString(110));
                    cmbNumRange9.Items.Add(m_st.getString(111));
                    cmbNumRange9.Items.Add(m_st.getString(112));
                    cmbNumRange9.Items.Add(m_st.getString(113));
                    cmbNumRange9.Items.Add(m_st.getString(114));
                    cmbNumRange9.Items.Add(m_st.getString(115));
                    cmbNumRange9.Items.Add(m_st.getString(116));
                    cmbNumRange9.Items.Add(m_st.getString(117));
                    cmbNumRange9.Items.Add(m_st.getString(118));
                    cmbNumRange9.Items.Add(m_st.getString(119));

                    // Before list 10, 9 × 26 = 234 Adds are done. Each Add in this case has its
                    // own getString call, so lookups also total 650, with id 68 looked up 25
                    // times.
                    cmbNumRange10.Items.Add(m_st.getString(68));
                    cmbNumRange10.Items.Add(m_st.getString(95));
                    cmbNumRange10.Items.Add(m_st.getString(96));
                    cmbNumRange10.Items.Add(m_st.getString(97));
                    cmbNumRange10.Items.Add(m_st.getString(98));
                    cmbNumRange10.Items.Add(m_st.getString(99));
                    cmbNumRange10.Items.Add(m_st.getString(100));
                    cmbNumRange10.Items.Add(m_st.getString(101));
                    cmbNumRange10.Items.Add(m_st.getString(102));
                    cmbNumRange10.Items.Add(m_st.getString(103));
                    cmbNumRange10.Items.Add(m_st.getString(104));
                    cmbNumRange10.Items.Add(m_st.getString(105));
                    cmbNumRange10.Items.Add(m_st.getString(106));
                    cmbNumRange10.Items.Add(m_st.getString(107));
                    cmbNumRange10.Items.Add(m_st.getString(108));
                    cmbNumRange10.Items.Add(m_st.getString(109));
                    cmbNumRange10.Items.Add(m_st.getString(110));
                    cmbNumRange10.Items.Add(m_st.getString(111));
                    cmbNumRange10.Items.Add(m_st.getString(112));
                    cmbNumRange10.Items.Add(m_st.getString(113));
                    cmbNumRange10.Items.Add(m_st.getString(114));
                    cmbNumRange10.Items.Add(m_st.getString(115));
                    cmbNumRange10.Items.Add(m_st.getString(116));
                    cmbNumRange10.Items.Add(m_st.getString(117));
                    cmbNumRange10.Items.Add(m_st.getString(118));
                    cmbNumRange10.Items.Add(m_st.getString(119));

                    // Before list 11, 10 × 26 = 260 Adds are done, and 390 remain for lists 11 to
                    // 25.
                    cmbNumRange11.Items.Add(m_st.getString(68));
                    cmbNumRange11.Items.Add(m_st.getString(95));
                    cmbNumRange11.Items.Add(m_st.getString(96));
                    cmbNumRange11.Items.Add(m_st.getString(97));
                    cmbNumRange11.Items.Add(m_st.getString(98));
                    cmbNumRange11.Items.Add(m_st.getString(99));
                    cmbNumRange11.Items.Add(m_st.getString(100));
                    cmbNumRange11.Items.Add(m_st.getString(101));
                    cmbNumRange11.Items.Add(m_st.getString(102));
                    cmbNumRange11.Items.Add(m_st.getString(103));
                    cmbNumRange11.Items.Add(m_st.getString(104));
                    cmbNumRange11.Items.Add(m_st.getString(105));
                    cmbNumRange11.Items.Add(m_st.getString(106));
                    cmbNumRange11.Items.Add(m_st.getString(107));
                    cmbNumRange11.Items.Add(m_st.getString(108));
                    cmbNumRange11.Items.Add(m_st.getString(109));
                    cmbNumRange11.Items.Add(m_st.getString(110));
                    cmbNumRange11.Items.Add(m_st.getString(111));
                    cmbNumRange11.Items.Add(m_st.getString(112));
                    cmbNumRange11.Items.Add(m_st.getString(113));
                    cmbNumRange11.Items.Add(m_st.getString(114));
                    cmbNumRange11.Items.Add(m_st.getString(115));
                    cmbNumRange11.Items.Add(m_st.getString(116));
                    cmbNumRange11.Items.Add(m_st.getString(117));
                    cmbNumRange11.Items.Add(m_st.getString(118));
                    cmbNumRange11.Items.Add(m_st.getString(119));

                    // Before list 12, 11 × 26 = 286 Adds are done. A failure in this block leaves
                    // list 12 partly filled and lists 13 to 25 untouched.
                    cmbNumRange12.Items.Add(m_st.getString(68));
                    cmbNumRange12.Items.Add(m_st.getString(95));
                    cmbNumRange12.Items.Add(m_st.getString(96));
                    cmbNumRange12.Items.Add(m_st.getString(97));
                    cmbNumRange12.Items.Add(m_st.getString(98));
                    cmbNumRange12.Items.Add(m_st.getString(99));
                    cmbNumRange12.Items.Add(m_st.getString(100));
                    cmbNumRange12.Items.Add(m_st.getString(101));
                    cmbNumRange12.Items.Add(m_st.getString(102));
                    cmbNumRange12.Items.Add(m_st.getString(103));
                    cmbNumRange12.Items.Add(m_st.getString(104));
                    cmbNumRange12.Items.Add(m_st.getString(105));
                    cmbNumRange12.Items.Add(m_st.getString(106));
                    cmbNumRange12.Items.Add(m_st.getString(107));
                    cmbNumRange12.Items.Add(m_st.getString(108));
                    cmbNumRange12.Items.Add(m_st.getString(109));
                    cmbNumRange12.Items.Add(m_st.getString(110));
                    cmbNumRange12.Items.Add(m_st.getString(111));
                    cmbNumRange12.Items.Add(m_st.getString(112));
                    cmbNumRange12.Items.Add(m_st.getString(113));
                    cmbNumRange12.Items.Add(m_st.getString(114));
                    cmbNumRange12.Items.Add(m_st.getString(115));
                    cmbNumRange12.Items.Add(m_st.getString(116));
                    cmbNumRange12.Items.Add(m_st.getString(117));
                    cmbNumRange12.Items.Add(m_st.getString(118));
                    cmbNumRange12.Items.Add(m_st.getString(119));

                    // List 13 is the last list that mode 4 also fills. Before it starts, 12 × 26 =
                    // 312 Adds are done, and when it ends the count reaches 338, just over half of
                    // 650.
                    cmbNumRange13.Items.Add(m_st.getString(68));
                    cmbNumRange13.Items.Add(m_st.getString(95));
                    cmbNumRange13.Items.Add(m_st.getString(96));
                    cmbNumRange13.Items.Add(m_st.getString(97));
                    cmbNumRange13.Items.Add(m_st.getString(98));
                    cmbNumRange13.Items.Add(m_st.getString(99));
                    cmbNumRange13.Items.Add(m_st.getString(100));
                    cmbNumRange13.Items.Add(m_st.getString(101));
                    cmbNumRange13.Items.Add(m_st.getString(102));
                    cmbNumRange13.Items.Add(m_st.getString(103));
                    cmbNumRange13.Items.Add(m_st.getString(104));
                    cmbNumRange13.Items.Add(m_st.getString(105));
                    cmbNumRange13.Items.Add(m_st.getString(106));
                    cmbNumRange13.Items.Add(m_st.getString(107));
                    cmbNumRange13.Items.Add(m_st.getString(108));
                    cmbNumRange13.Items.Add(m_st.getString(109));
                    cmbNumRange13.Items.Add(m_st.getString(110));
                    cmbNumRange13.Items.Add(m_st.getString(111));
                    cmbNumRange13.Items.Add(m_st.getString(112));
                    cmbNumRange13.Items.Add(m_st.getString(113));
                    cmbNumRange13.Items.Add(m_st.getString(114));
                    cmbNumRange13.Items.Add(m_st.getString(115));
                    cmbNumRange13.Items.Add(m_st.getString(116));
                    cmbNumRange13.Items.Add(m_st.getString(117));
                    cmbNumRange13.Items.Add(m_st.getString(118));
                    cmbNumRange13.Items.Add(m_st.getString(119));

                    // Lists 14-25 are filled only in mode 5; every other mode leaves them as they
                    // were.
                    cmbNumRange14.Items.Add(m_st.getString(68));
                    // Suppose a mode 5 call is followed by a mode 4 call with no emptying in
                    // between. Lists 14 to 25 then still hold only their 26 mode 5 entries, while
                    // lists 1 to 13 hold 26 + 14 = 40.
                    cmbNumRange14.Items.Add(m_st.getString(95));
                    cmbNumRange14.Items.Add(m_st.getString(96));
                    cmbNumRange14.Items.Add(m_st.getString(97));
                    cmbNumRange14.Items.Add(m_st.getString(98));
                    cmbNumRange14.Items.Add(m_st.getString(99));
                    cmbNumRange14.Items.Add(m_st.getString(100));
                    cmbNumRange14.Items.Add(m_st.getString(101));
                    cmbNumRange14.Items.Add(m_st.getString(102));
                    cmbNumRange14.Items.Add(m_st.getString(103));
                    cmbNumRange14.Items.Add(m_st.getString(104));
                    cmbNumRange14.Items.Add(m_st.getString(105));
                    cmbNumRange14.Items.Add(m_st.getString(106));
                    cmbNumRange14.Items.Add(m_st.getString(107));
                    cmbNumRange14.Items.Add(m_st.getString(108));
                    cmbNumRange14.Items.Add(m_st.getString(109));
                    cmbNumRange14.Items.Add(m_st.getString(110));
                    cmbNumRange14.Items.Add(m_st.getString(111));
                    cmbNumRange14.Items.Add(m_st.getString(112));
                    cmbNumRange14.Items.Add(m_st.getString(113));
                    cmbNumRange14.Items.Add(m_st.getString(114));
                    cmbNumRange14.Items.Add(m_st.getString(115));
                    cmbNumRange14.Items.Add(m_st.getString(116));
                    cmbNumRange14.Items.Add(m_st.getString(117));
                    cmbNumRange14.Items.Add(m_st.getString(118));
                    cmbNumRange14.Items.Add(m_st.getString(119));

                    // Before list 15, 14 × 26 = 364 Adds are done. Lists 15 to 25 have the same
                    // 26-entry run, so in each, id 107 sits at index 13 when the list started
                    // empty.
                    cmbNumRange15.Items.Add(m_st.getString(68));
                    cmbNumRange15.Items.Add(m_st.getString(95));
                    cmbNumRange15.Items.Add(m_st.getString(96));
                    cmbNumRange15.Items.Add(m_st.getString(97));
                    cmbNumRange15.Items.Add(m_st.getString(98));
                    cmbNumRange15.Items.Add(m_st.getString(99));
                    cmbNumRange15.Items.Add(m_st.getString(100));
                    cmbNumRange15.Items.Add(m_st.getString(101));
                    cmbNumRange15.Items.Add(m_st.getString(102));
                    cmbNumRange15.Items.Add(m_st.getString(103));
                    cmbNumRange15.Items.Add(m_st.getString(104));
                    cmbNumRange15.Items.Add(m_st.getString(105));
                    cmbNumRange15.Items.Add(m_st.getString(106));
                    cmbNumRange15.Items.Add(m_st.getString(107));
                    cmbNumRange15.Items.Add(m_st.getString(108));
                    cmbNumRange15.Items.Add(m_st.getString(109));
                    cmbNumRange15.Items.Add(m_st.getString(110));
                    cmbNumRange15.Items.Add(m_st.getString(111));
                    cmbNumRange15.Items.Add(m_st.getString(112));
                    cmbNumRange15.Items.Add(m_st.getString(113));
                    cmbNumRange15.Items.Add(m_st.getString(114));
                    cmbNumRange15.Items.Add(m_st.getString(115));
                    cmbNumRange15.Items.Add(m_st.getString(116));
                    cmbNumRange15.Items.Add(m_st.getString(117));
                    cmbNumRange15.Items.Add(m_st.getString(118));
                    cmbNumRange15.Items.Add(m_st.getString(119));

                    // Before list 16, 15 × 26 = 390 Adds are done. That leaves 260 Adds for the
                    // last ten lists.
                    cmbNumRange16.Items.Add(m_st.getString(68));
                    cmbNumRange16.Items.Add(m_st.getString(95));
                    cmbNumRange16.Items.Add(m_st.getString(96));
                    cmbNumRange16.Items.Add(m_st.getString(97));
                    cmbNumRange16.Items.Add(m_st.getString(98));
                    cmbNumRange16.Items.Add(m_st.getString(99));
                    cmbNumRange16.Items.Add(m_st.getString(100));
                    cmbNumRange16.Items.Add(m_st.getString(101));
                    cmbNumRange16.Items.Add(m_st.getString(102));
                    cmbNumRange16.Items.Add(m_st.getString(103));
                    cmbNumRange16.Items.Add(m_st.getString(104));
                    cmbNumRange16.Items.Add(m_st.getString(105));
                    cmbNumRange16.Items.Add(m_st.getString(106));
                    cmbNumRange16.Items.Add(m_st.getString(107));
                    cmbNumRange16.Items.Add(m_st.getString(108));
                    cmbNumRange16.Items.Add(m_st.getString(109));
                    cmbNumRange16.Items.Add(m_st.getString(110));
                    cmbNumRange16.Items.Add(m_st.getString(111));
                    cmbNumRange16.Items.Add(m_st.getString(112));
                    cmbNumRange16.Items.Add(m_st.getString(113));
                    cmbNumRange16.Items.Add(m_st.getString(114));
                    cmbNumRange16.Items.Add(m_st.getString(115));
                    cmbNumRange16.Items.Add(m_st.getString(116));
                    cmbNumRange16.Items.Add(m_st.getString(117));
                    cmbNumRange16.Items.Add(m_st.getString(118));
                    cmbNumRange16.Items.Add(m_st.getString(119));

                    // Before list 17, 16 × 26 = 416 Adds are done. If list 17 was filled by an
                    // earlier mode 5 call and not emptied, it ends with 52 entries, with the
                    // second run at indexes 26 to 51.
                    cmbNumRange17.Items.Add(m_st.getString(68));
                    cmbNumRange17.Items.Add(m_st.getString(95));
                    cmbNumRange17.Items.Add(m_st.getString(96));
                    cmbNumRange17.Items.Add(m_st.getString(97));
                    cmbNumRange17.Items.Add(m_st.getString(98));
                    cmbNumRange17.Items.Add(m_st.getString(99));
                    cmbNumRange17.Items.Add(m_st.getString(100));
                    cmbNumRange17.Items.Add(m_st.getString(101));
                    cmbNumRange17.Items.Add(m_st.getString(102));
                    cmbNumRange17.Items.Add(m_st.getString(103));
                    cmbNumRange17.Items.Add(m_st.getString(104));
                    cmbNumRange17.Items.Add(m_st.getString(105));
                    cmbNumRange17.Items.Add(m_st.getString(106));
                    cmbNumRange17.Items.Add(m_st.getString(107));
                    cmbNumRange17.Items.Add(m_st.getString(108));
                    cmbNumRange17.Items.Add(m_st.getString(109));
                    cmbNumRange17.Items.Add(m_st.getString(110));
                    cmbNumRange17.Items.Add(m_st.getString(111));
                    cmbNumRange17.Items.Add(m_st.getString(112));
                    cmbNumRange17.Items.Add(m_st.getString(113));
                    cmbNumRange17.Items.Add(m_st.getString(114));
                    cmbNumRange17.Items.Add(m_st.getString(115));
                    cmbNumRange17.Items.Add(m_st.getString(116));
                    cmbNumRange17.Items.Add(m_st.getString(117));
                    cmbNumRange17.Items.Add(m_st.getString(118));
                    cmbNumRange17.Items.Add(m_st.getString(119));

                    // Before list 18, 17 × 26 = 442 Adds are done. An exception here leaves lists
                    // 1 to 17 complete and lists 18 to 25 holding at most one new entry between
                    // them.
                    cmbNumRange18.Items.Add(m_st.getString(68));
                    cmbNumRange18.Items.Add(m_st.getString(95));
                    cmbNumRange18.Items.Add(m_st.getString(96));
                    cmbNumRange18.Items.Add(m_st.getString(97));
                    cmbNumRange18.Items.Add(m_st.getString(98));
                    cmbNumRange18.Items.Add(m_st.getString(99));
                    cmbNumRange18.Items.Add(m_st.getString(100));
                    cmbNumRange18.Items.Add(m_st.getString(101));
                    cmbNumRange18.Items.Add(m_st.getString(102));
                    cmbNumRange18.Items.Add(m_st.getString(103));
                    cmbNumRange18.Items.Add(m_st.getString(104));
                    cmbNumRange18.Items.Add(m_st.getString(105));
                    cmbNumRange18.Items.Add(m_st.getString(106));
                    cmbNumRange18.Items.Add(m_st.getString(107));
                    cmbNumRange18.Items.Add(m_st.getString(108));
                    cmbNumRange18.Items.Add(m_st.getString(109));
                    cmbNumRange18.Items.Add(m_st.getString(110));
                    cmbNumRange18.Items.Add(m_st.getString(111));
                    cmbNumRange18.Items.Add(m_st.getString(112));
                    cmbNumRange18.Items.Add(m_st.getString(113));
                    cmbNumRange18.Items.Add(m_st.getString(114));
                    cmbNumRange18.Items.Add(m_st.getString(115));
                    cmbNumRange18.Items.Add(m_st.getString(116));
                    cmbNumRange18.Items.Add(m_st.getString(117));
                    cmbNumRange18.Items.Add(m_st.getString(118));
                    cmbNumRange18.Items.Add(m_st.getString(119));

                    // Before list 19, 18 × 26 = 468 Adds are done. In list 19, as in every list of
                    // this case, id 113 lands at index 19 when the list started empty.
                    cmbNumRange19.Items.Add(m_st.getString(68));
                    cmbNumRange19.Items.Add(m_st.getString(95));
                    cmbNumRange19.Items.Add(m_st.getString(96));
                    cmbNumRange19.Items.Add(m_st.getString(97));
                    cmbNumRange19.Items.Add(m_st.getString(98));
                    cmbNumRange19.Items.Add(m_st.getString(99));
                    cmbNumRange19.Items.Add(m_st.getString(100));
                    cmbNumRange19.Items.Add(m_st.getString(101));
                    cmbNumRange19.Items.Add(m_st.getString(102));
                    cmbNumRange19.Items.Add(m_st.getString(103));
                    cmbNumRange19.Items.Add(m_st.getString(104));
                    cmbNumRange19.Items.Add(m_st.getString(105));
                    cmbNumRange19.Items.Add(m_st.getString(106));
                    cmbNumRange19.Items.Add(m_st.getString(107));
                    cmbNumRange19.Items.Add(m_st.getString(108));
                    cmbNumRange19.Items.Add(m_st.getString(109));
                    cmbNumRange19.Items.Add(m_st.getString(110));
                    cmbNumRange19.Items.Add(m_st.getString(111));
                    cmbNumRange19.Items.Add(m_st.getString(112));
                    cmbNumRange19.Items.Add(m_st.getString(113));
                    cmbNumRange19.Items.Add(m_st.getString(114));
                    cmbNumRange19.Items.Add(m_st.getString(115));
                    cmbNumRange19.Items.Add(m_st.getString(116));
                    cmbNumRange19.Items.Add(m_st.getString(117));
                    cmbNumRange19.Items.Add(m_st.getString(118));
                    cmbNumRange19.Items.Add(m_st.getString(119));

                    // Before list 20, 19 × 26 = 494 Adds are done, and 156 remain for lists 20 to
                    // 25.
                    cmbNumRange20.Items.Add(m_st.getString(68));
                    cmbNumRange20.Items.Add(m_st.getString(95));
                    cmbNumRange20.Items.Add(m_st.getString(96));
                    cmbNumRange20.Items.Add(m_st.getString(97));
                    cmbNumRange20.Items.Add(m_st.getString(98));
                    cmbNumRange20.Items.Add(m_st.getString(99));
                    cmbNumRange20.Items.Add(m_st.getString(100));
                    cmbNumRange20.Items.Add(m_st.getString(101));
                    cmbNumRange20.Items.Add(m_st.getString(102));
                    cmbNumRange20.Items.Add(m_st.getString(103));
                    cmbNumRange20.Items.Add(m_st.getString(104));
                    cmbNumRange20.Items.Add(m_st.getString(105));
                    cmbNumRange20.Items.Add(m_st.getString(106));
                    cmbNumRange20.Items.Add(m_st.getString(107));
                    cmbNumRange20.Items.Add(m_st.getString(108));
                    cmbNumRange20.Items.Add(m_st.getString(109));
                    cmbNumRange20.Items.Add(m_st.getString(110));
                    cmbNumRange20.Items.Add(m_st.getString(111));
                    cmbNumRange20.Items.Add(m_st.getString(112));
                    cmbNumRange20.Items.Add(m_st.getString(113));
                    cmbNumRange20.Items.Add(m_st.getString(114));
                    cmbNumRange20.Items.Add(m_st.getString(115));
                    cmbNumRange20.Items.Add(m_st.getString(116));
                    cmbNumRange20.Items.Add(m_st.getString(117));
                    cmbNumRange20.Items.Add(m_st.getString(118));
                    cmbNumRange20.Items.Add(m_st.getString(119));

                    // Before list 21, 20 × 26 = 520 Adds are done. Lists 21 to 25 get the same run
                    // as the rest, ending with id 119 at index 25 in a list that started empty.
                    cmbNumRange21.Items.Add(m_st.getString(68));
                    cmbNumRange21.Items.Add(m_st.getString(95));
                    cmbNumRange21.Items.Add(m_st.getString(96));
                    cmbNumRange21.Items.Add(m_st.getString(97));
                    cmbNumRange21.Items.Add(m_st.getString(98));
                    cmbNumRange21.Items.Add(m_st.getString(99));
                    cmbNumRange21.Items.Add(m_st.getString(100));
                    cmbNumRange21.Items.Add(m_st.getString(101));
                    cmbNumRange21.Items.Add(m_st.getString(102));
                    cmbNumRange21.Items.Add(m_st.getString(103));
                    cmbNumRange21.Items.Add(m_st.getString(104));
                    cmbNumRange21.Items.Add(m_st.getString(105));
                    cmbNumRange21.Items.Add(m_st.getString(106));
                    cmbNumRange21.Items.Add(m_st.getString(107));
                    cmbNumRange21.Items.Add(m_st.getString(108));
                    cmbNumRange21.Items.Add(m_st.getString(109));
                    cmbNumRange21.Items.Add(m_st.getString(110));
                    cmbNumRange21.Items.Add(m_st.getString(111));
                    cmbNumRange21.Items.Add(m_st.getString(112));
                    cmbNumRange21.Items.Add(m_st.getString(113));
                    cmbNumRange21.Items.Add(m_st.getString(114));
                    cmbNumRange21.Items.Add(m_st.getString(115));
                    cmbNumRange21.Items.Add(m_st.getString(116));
                    cmbNumRange21.Items.Add(m_st.getString(117));
                    cmbNumRange21.Items.Add(m_st.getString(118));
                    cmbNumRange21.Items.Add(m_st.getString(119));

                    // Before list 22, 21 × 26 = 546 Adds are done. Only lists 22 to 25 are still
                    // to be filled.
                    cmbNumRange22.Items.Add(m_st.getString(68));
                    cmbNumRange22.Items.Add(m_st.getString(95));
                    cmbNumRange22.Items.Add(m_st.getString(96));
                    cmbNumRange22.Items.Add(m_st.getString(97));
                    cmbNumRange22.Items.Add(m_st.getString(98));
                    cmbNumRange22.Items.Add(m_st.getString(99));
                    cmbNumRange22.Items.Add(m_st.getString(100));
                    cmbNumRange22.Items.Add(m_st.getString(101));
                    cmbNumRange22.Items.Add(m_st.getString(102));
                    cmbNumRange22.Items.Add(m_st.getString(103));
                    cmbNumRange22.Items.Add(m_st.getString(104));
                    cmbNumRange22.Items.Add(m_st.getString(105));
                    cmbNumRange22.Items.Add(m_st.getString(106));
                    cmbNumRange22.Items.Add(m_st.getString(107));
                    cmbNumRange22.Items.Add(m_st.getString(108));
                    cmbNumRange22.Items.Add(m_st.getString(109));
                    cmbNumRange22.Items.Add(m_st.getString(110));
                    cmbNumRange22.Items.Add(m_st.getString(111));
                    cmbNumRange22.Items.Add(m_st.getString(112));
                    cmbNumRange22.Items.Add(m_st.getString(113));
                    cmbNumRange22.Items.Add(m_st.getString(114));
                    cmbNumRange22.Items.Add(m_st.getString(115));
                    cmbNumRange22.Items.Add(m_st.getString(116));
                    cmbNumRange22.Items.Add(m_st.getString(117));
                    cmbNumRange22.Items.Add(m_st.getString(118));
                    cmbNumRange22.Items.Add(m_st.getString(119));

                    // Before list 23, 22 × 26 = 572 Adds are done. A failing lookup in this block
                    // leaves lists 24 and 25 untouched.
                    cmbNumRange23.Items.Add(m_st.getString(68));
                    cmbNumRange23.Items.Add(m_st.getString(95));
                    cmbNumRange23.Items.Add(m_st.getString(96));
                    cmbNumRange23.Items.Add(m_st.getString(97));
                    cmbNumRange23.Items.Add(m_st.getString(98));
                    cmbNumRange23.Items.Add(m_st.getString(99));
                    cmbNumRange23.Items.Add(m_st.getString(100));
                    cmbNumRange23.Items.Add(m_st.getString(101));
                    cmbNumRange23.Items.Add(m_st.getString(102));
                    cmbNumRange23.Items.Add(m_st.getString(103));
                    cmbNumRange23.Items.Add(m_st.getString(104));
                    cmbNumRange23.Items.Add(m_st.getString(105));
                    cmbNumRange23.Items.Add(m_st.getString(106));
                    cmbNumRange23.Items.Add(m_st.getString(107));
                    cmbNumRange23.Items.Add(m_st.getString(108));
                    cmbNumRange23.Items.Add(m_st.getString(109));
                    cmbNumRange23.Items.Add(m_st.getString(110));
                    cmbNumRange23.Items.Add(m_st.getString(111));
                    cmbNumRange23.Items.Add(m_st.getString(112));
                    cmbNumRange23.Items.Add(m_st.getString(113));
                    cmbNumRange23.Items.Add(m_st.getString(114));
                    cmbNumRange23.Items.Add(m_st.getString(115));
                    cmbNumRange23.Items.Add(m_st.getString(116));
                    cmbNumRange23.Items.Add(m_st.getString(117));
                    cmbNumRange23.Items.Add(m_st.getString(118));
                    cmbNumRange23.Items.Add(m_st.getString(119));

                    // Before list 24, 23 × 26 = 598 Adds are done, and 52 remain for lists 24 and
                    // 25.
                    cmbNumRange24.Items.Add(m_st.getString(68));
                    cmbNumRange24.Items.Add(m_st.getString(95));
                    cmbNumRange24.Items.Add(m_st.getString(96));
                    cmbNumRange24.Items.Add(m_st.getString(97));
                    cmbNumRange24.Items.Add(m_st.getString(98));
                    cmbNumRange24.Items.Add(m_st.getString(99));
                    cmbNumRange24.Items.Add(m_st.getString(100));
                    cmbNumRange24.Items.Add(m_st.getString(101));
                    cmbNumRange24.Items.Add(m_st.getString(102));
                    cmbNumRange24.Items.Add(m_st.getString(103));
                    cmbNumRange24.Items.Add(m_st.getString(104));
                    cmbNumRange24.Items.Add(m_st.getString(105));
                    cmbNumRange24.Items.Add(m_st.getString(106));
                    cmbNumRange24.Items.Add(m_st.getString(107));
                    cmbNumRange24.Items.Add(m_st.getString(108));
                    cmbNumRange24.Items.Add(m_st.getString(109));
                    cmbNumRange24.Items.Add(m_st.getString(110));
                    cmbNumRange24.Items.Add(m_st.getString(111));
                    cmbNumRange24.Items.Add(m_st.getString(112));
                    cmbNumRange24.Items.Add(m_st.getString(113));
                    cmbNumRange24.Items.Add(m_st.getString(114));
                    cmbNumRange24.Items.Add(m_st.getString(115));
                    cmbNumRange24.Items.Add(m_st.getString(116));
                    cmbNumRange24.Items.Add(m_st.getString(117));
                    cmbNumRange24.Items.Add(m_st.getString(118));
                    cmbNumRange24.Items.Add(m_st.getString(119));

                    // List 25 is the highest-numbered list any mode fills.
                    cmbNumRange25.Items.Add(m_st.getString(68));
                    // Before list 25, 24 × 26 = 624 Adds are done. This block's 26 Adds bring the
                    // case to its total of 650.
                    cmbNumRange25.Items.Add(m_st.getString(95));
                    cmbNumRange25.Items.Add(m_st.getString(96));
                    cmbNumRange25.Items.Add(m_st.getString(97));
                    cmbNumRange25.Items.Add(m_st.getString(98));
                    cmbNumRange25.Items.Add(m_st.getString(99));
                    cmbNumRange25.Items.Add(m_st.getString(100));
                    cmbNumRange25.Items.Add(m_st.getString(101));
                    cmbNumRange25.Items.Add(m_st.getString(102));
                    cmbNumRange25.Items.Add(m_st.getString(103));
                    cmbNumRange25.Items.Add(m_st.getString(104));
                    cmbNumRange25.Items.Add(m_st.getString(105));
                    cmbNumRange25.Items.Add(m_st.getString(106));
                    cmbNumRange25.Items.Add(m_st.getString(107));
                    cmbNumRange25.Items.Add(m_st.getString(108));
                    cmbNumRange25.Items.Add(m_st.getString(109));
                    cmbNumRange25.Items.Add(m_st.getString(110));
                    cmbNumRange25.Items.Add(m_st.getString(111));
                    cmbNumRange25.Items.Add(m_st.getString(112));
                    cmbNumRange25.Items.Add(m_st.getString(113));
                    cmbNumRange25.Items.Add(m_st.getString(114));
                    cmbNumRange25.Items.Add(m_st.getString(115));
                    cmbNumRange25.Items.Add(m_st.getString(116));
                    cmbNumRange25.Items.Add(m_st.getString(117));
                    cmbNumRange25.Items.Add(m_st.getString(118));
                    cmbNumRange25.Items.Add(m_st.getString(119));
                    // Ends mode 5 and the switch. The method returns nothing and reports no count.
                    // A caller can work out how many lists were filled only from num itself: 2, 4,
                    // 7, 13 or 25 for num 1 to 5, and none for any other value.
                    break;
            }
        }
    }
}
