/*
 * Performs the reduce step of a table-driven parser over a parse stack kept as a linked list with
 * its top entry first. my takes an action number, the current position, that stack and a Fun named
 * current. It returns a Tuple3_h holding a state number, a new entry of value, start and end, and
 * the stack left after popping. Each case confirms that enough entries exist and that chosen
 * entries carry the expected constructor tags, unwraps their Con1_b payloads, builds a Clos_
 * object and hands it to Reduce, which computes the span and pops. Rules with no symbols instead
 * push a zero-width entry at position. A failed check throws that case's exception after aq is set
 * to the location constant.
 */
using System;

namespace ap
{
  internal partial class Globals
  {
    /// <summary>
    /// Written to aq on both throwing paths of my, immediately before the throw, so aq holds this
    /// same text whichever case failed.
    /// </summary>
    private const string ActionErrorLocation = " at Parser:73.63832-63854";

    // Runs the semantic action of a grammar rule on the parse stack and returns the goto state,
    // the new stack entry and the remaining stack.
    internal static Tuple3_h my( int action, int position, Tuple2_e stack, Fun current )
    {
      Exception failure;
      // These are filled in order of increasing depth, so first always comes from the shallowest
      // checked entry. Index 0 is the top, the rightmost symbol of the rule, so arguments reach
      // each Clos_ constructor from the rightmost symbol leftward.
      Fun first, second, third, fourth, fifth, sixth, seventh;
      // Holds a whole entry value; only cases 76 and 83 use it, to pass a value through without
      // unwrapping it.
      Data datum;

      // A case that does not return leaves through break with failure set, so the throw after the
      // switch is reached only from a failed check.
      switch( action ) {

	// An action number with no case is reported with the number itself rather than with a per-rule
	// exception.
	default:
	  aq = ActionErrorLocation;
	  throw new ao.ParserData.Actions.mlyAction( action );

	// Only re-tags the top value from 3 to 5; the same Fun reference goes into the new Con1_b with
	// no closure around it.
	case 0:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 3, out first ) )
	    return Reduce( 0, new Con1_b( first, 5 ), stack, 1 );
	  // Each case assigns its own exception field, so the one thrown tells which rule's entries
	  // did not match, even where two cases check the same things.
	  failure = fh;
	  break;

	case 1:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 0, out first ) )
	    return Reduce( 2, new Con1_b( new Clos_t( first ), 17 ), stack, 1 );
	  failure = ca;
	  break;

	// Index 1 is popped but never read. Only entries the rule uses are tag-checked; the rest just
	// count toward the three popped.
	case 2:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 25, out first ) && TryTakeValue( stack, 2, 10, out second ) )
	    return Reduce( 7, new Con1_b( new Clos_s( first, second ), 3 ), stack, 3 );
	  failure = cb;
	  break;

	case 3:
	  // Captures current and the popped entry's start and end. With only one entry popped, this
	  // pair equals the span Reduce gives the new entry.
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 14, out first ) ) {
	    // stack._1._2 is the top entry's Tuple3_a; its _2 and _3 are the start and end that Reduce
	    // also reads.
	    var span = stack._1._2;
	    return Reduce( 8, new Con1_b( new Clos_bt( current, first, new Tuple2_l( span._2, span._3 ) ), 10 ), stack, 1 );
	  }
	  failure = cc;
	  break;

	case 4:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 18, out first ) )
	    return Reduce( 9, new Con1_b( new Clos_bs( first ), 14 ), stack, 1 );
	  failure = cd;
	  break;

	case 5:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 3, out first ) && TryTakeValue( stack, 2, 7, out second ) )
	    return Reduce( 9, new Con1_b( new Clos_br( first, second ), 14 ), stack, 3 );
	  failure = ce;
	  break;

	// Cases 6 and 7 check identical indices and tags and differ only in the closure built, so the
	// action number alone chooses between them.
	case 6:
	  if( HasEntries( stack, 8 ) && TryTakeValue( stack, 0, 3, out first ) && TryTakeValue( stack, 2, 1, out second )
	      && TryTakeValue( stack, 4, 2, out third ) && TryTakeValue( stack, 6, 17, out fourth ) )
	    return Reduce( 9, new Con1_b( new Clos_bq( first, second, third, fourth ), 14 ), stack, 8 );
	  failure = cf;
	  break;

	case 7:
	  if( HasEntries( stack, 8 ) && TryTakeValue( stack, 0, 3, out first ) && TryTakeValue( stack, 2, 1, out second )
	      && TryTakeValue( stack, 4, 2, out third ) && TryTakeValue( stack, 6, 17, out fourth ) )
	    return Reduce( 9, new Con1_b( new Clos_bp( first, second, third, fourth ), 14 ), stack, 8 );
	  failure = cg;
	  break;

	case 8:
	  // Indices 0, 4, 6, 8 and 9 are popped unchecked. HasEntries(11) guarantees the entry at
	  // depth 10 exists before Reduce dereferences it.
	  if( HasEntries( stack, 11 ) && TryTakeValue( stack, 1, 2, out first ) && TryTakeValue( stack, 3, 9, out second )
	      && TryTakeValue( stack, 5, 17, out third ) && TryTakeValue( stack, 7, 29, out fourth ) && TryTakeValue( stack, 10, 3, out fifth ) )
	    return Reduce( 9, new Con1_b( new Clos_bo( first, second, third, fourth, fifth ), 14 ), stack, 11 );
	  failure = ch;
	  break;

	case 9:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 12, out first ) ) {
	    var span = stack._1._2;
	    return Reduce( 10, new Con1_b( new Clos_bn( current, first, new Tuple2_l( span._2, span._3 ) ), 7 ), stack, 1 );
	  }
	  failure = ci;
	  break;

	case 10:
	  if( HasEntries( stack, 4 ) && TryTakeValue( stack, 0, 25, out first ) && TryTakeValue( stack, 2, 3, out second ) )
	    return Reduce( 11, new Con1_b( new Clos_bm( first, second ), 12 ), stack, 4 );
	  failure = cj;
	  break;

	case 11:
	  // Seven values from 14 entries, the longest argument list here; the odd indices 1 through 13
	  // are popped without being read.
	  if( HasEntries( stack, 14 ) && TryTakeValue( stack, 0, 25, out first ) && TryTakeValue( stack, 2, 3, out second )
	      && TryTakeValue( stack, 4, 2, out third ) && TryTakeValue( stack, 6, 1, out fourth ) && TryTakeValue( stack, 8, 26, out fifth )
	      && TryTakeValue( stack, 10, 2, out sixth ) && TryTakeValue( stack, 12, 17, out seventh ) )
	    return Reduce( 11, new Con1_b( new Clos_bl( first, second, third, fourth, fifth, sixth, seventh ), 12 ), stack, 14 );
	  failure = ck;
	  break;

	case 12:
	  if( HasEntries( stack, 5 ) && TryTakeValue( stack, 0, 1, out first ) && TryTakeValue( stack, 2, 2, out second )
	      && TryTakeValue( stack, 4, 17, out third ) )
	    return Reduce( 11, new Con1_b( new Clos_bk( first, second, third ), 12 ), stack, 5 );
	  failure = cl;
	  break;

	case 13:
	  // Identical checks to case 14; only the closure type differs.
	  if( HasEntries( stack, 6 ) && TryTakeValue( stack, 1, 2, out first ) && TryTakeValue( stack, 3, 17, out second ) )
	    return Reduce( 11, new Con1_b( new Clos_bj( first, second ), 12 ), stack, 6 );
	  failure = cm;
	  break;

	case 14:
	  if( HasEntries( stack, 6 ) && TryTakeValue( stack, 1, 2, out first ) && TryTakeValue( stack, 3, 17, out second ) )
	    return Reduce( 11, new Con1_b( new Clos_bi( first, second ), 12 ), stack, 6 );
	  failure = cn;
	  break;

	case 15:
	  // Tags 18 and 2 are read from adjacent depths 6 and 7, so no separator entry lies between
	  // them.
	  if( HasEntries( stack, 11 ) && TryTakeValue( stack, 2, 29, out first ) && TryTakeValue( stack, 4, 30, out second )
	      && TryTakeValue( stack, 6, 18, out third ) && TryTakeValue( stack, 7, 2, out fourth ) && TryTakeValue( stack, 9, 9, out fifth ) )
	    return Reduce( 11, new Con1_b( new Clos_bh( first, second, third, fourth, fifth ), 12 ), stack, 11 );
	  failure = co;
	  break;

	case 16:
	  if( HasEntries( stack, 8 ) && TryTakeValue( stack, 0, 25, out first ) && TryTakeValue( stack, 2, 3, out second )
	      && TryTakeValue( stack, 5, 2, out third ) && TryTakeValue( stack, 7, 17, out fourth ) )
	    return Reduce( 11, new Con1_b( new Clos_bg( first, second, third, fourth ), 12 ), stack, 8 );
	  failure = cp;
	  break;

	case 17:
	  if( HasEntries( stack, 12 ) && TryTakeValue( stack, 1, 29, out first ) && TryTakeValue( stack, 4, 30, out second )
	      && TryTakeValue( stack, 6, 18, out third ) && TryTakeValue( stack, 7, 2, out fourth ) && TryTakeValue( stack, 9, 1, out fifth ) )
	    return Reduce( 11, new Con1_b( new Clos_bf( first, second, third, fourth, fifth ), 12 ), stack, 12 );
	  failure = cq;
	  break;

	case 18:
	  // An empty rule pops nothing, and the new entry starts and ends at position. Reduce cannot
	  // express this: with count 0 it would still take the top entry's start and drop the top
	  // entry.
	  return new Tuple3_h( 13, new Tuple3_a( new Con1_b( new Clos_c(), 18 ), position, position ), stack );

	case 19:
	  // Takes the middle of three entries and only re-tags it from 22 to 18; the outer two are
	  // discarded.
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 1, 22, out first ) )
	    return Reduce( 13, new Con1_b( first, 18 ), stack, 3 );
	  failure = cr;
	  break;

	case 20:
	  // Same zero-width pattern as case 18, with a Clos_j value tagged 22.
	  return new Tuple3_h( 14, new Tuple3_a( new Con1_b( new Clos_j(), 22 ), position, position ), stack );

	case 21:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 17, out first ) && TryTakeValue( stack, 2, 8, out second ) )
	    return Reduce( 14, new Con1_b( new Clos_u( first, second ), 22 ), stack, 3 );
	  failure = cs;
	  break;

	case 22:
	  if( HasEntries( stack, 5 ) && TryTakeValue( stack, 0, 22, out first ) && TryTakeValue( stack, 2, 17, out second )
	      && TryTakeValue( stack, 4, 8, out third ) )
	    return Reduce( 14, new Con1_b( new Clos_ac( first, second, third ), 22 ), stack, 5 );
	  failure = ct;
	  break;

	case 23:
	  // Zero-width entry again; the same Clos_a type is reused here and in cases 27, 45 and 84
	  // under different tags.
	  return new Tuple3_h( 15, new Tuple3_a( new Con1_b( new Clos_a(), 23 ), position, position ), stack );

	case 24:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 17, out first ) )
	    return Reduce( 15, new Con1_b( new Clos_t( first ), 23 ), stack, 1 );
	  failure = cu;
	  break;

	case 25:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 23, out first ) && TryTakeValue( stack, 2, 17, out second ) )
	    return Reduce( 15, new Con1_b( new Clos_s( first, second ), 23 ), stack, 3 );
	  failure = cv;
	  break;

	case 26:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 2, out first ) && TryTakeValue( stack, 2, 17, out second ) )
	    return Reduce( 17, new Con1_b( new Clos_s( first, second ), 15 ), stack, 3 );
	  failure = cw;
	  break;

	case 27:
	  return new Tuple3_h( 18, new Tuple3_a( new Con1_b( new Clos_a(), 29 ), position, position ), stack );

	case 28:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 15, out first ) )
	    return Reduce( 18, new Con1_b( new Clos_t( first ), 29 ), stack, 1 );
	  failure = cx;
	  break;

	case 29:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 29, out first ) && TryTakeValue( stack, 2, 15, out second ) )
	    return Reduce( 18, new Con1_b( new Clos_s( first, second ), 29 ), stack, 3 );
	  failure = cy;
	  break;

	case 30:
	  // Pops one entry without checking its tag, so any symbol satisfies it; only an empty stack
	  // makes it fail.
	  if( HasEntries( stack, 1 ) )
	    return Reduce( 19, new Con1_b( new Clos_a(), 25 ), stack, 1 );
	  failure = cz;
	  break;

	case 31:
	  // Reads depths 1 and 4 of six entries; entries 0, 2, 3 and 5 only widen the span.
	  if( HasEntries( stack, 6 ) && TryTakeValue( stack, 1, 29, out first ) && TryTakeValue( stack, 4, 23, out second ) )
	    return Reduce( 19, new Con1_b( new Clos_s( first, second ), 25 ), stack, 6 );
	  failure = da;
	  break;

	case 32:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 1, 29, out first ) )
	    return Reduce( 19, new Con1_b( new Clos_t( first ), 25 ), stack, 3 );
	  failure = db;
	  break;

	case 33:
	  // Clos_u is shared with cases 21, 57 and 81; the tags checked and produced are what separate
	  // these rules.
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 2, out first ) && TryTakeValue( stack, 2, 20, out second ) )
	    return Reduce( 20, new Con1_b( new Clos_u( first, second ), 16 ), stack, 3 );
	  failure = dc;
	  break;

	case 34:
	  // Like case 3, this captures current with the single popped entry's span before reducing.
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 24, out first ) ) {
	    var span = stack._1._2;
	    return Reduce( 21, new Con1_b( new Clos_be( current, first, new Tuple2_l( span._2, span._3 ) ), 20 ), stack, 1 );
	  }
	  failure = dd;
	  break;

	case 35:
	  // As in case 30, one entry of any tag is replaced, here by a Clos_j tagged 24.
	  if( HasEntries( stack, 1 ) )
	    return Reduce( 22, new Con1_b( new Clos_j(), 24 ), stack, 1 );
	  failure = de;
	  break;

	case 36:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 26, out first ) )
	    return Reduce( 22, new Con1_b( new Clos_bd( first ), 24 ), stack, 1 );
	  failure = df;
	  break;

	case 37:
	  // Cases 37 to 44 all read tag 3 at depth 1 and tag 29 at depth 4, then differ in the further
	  // entries they check; their pop counts run from 9 to 17.
	  if( HasEntries( stack, 9 ) && TryTakeValue( stack, 1, 3, out first ) && TryTakeValue( stack, 4, 29, out second ) )
	    return Reduce( 22, new Con1_b( new Clos_bc( first, second ), 24 ), stack, 9 );
	  failure = dg;
	  break;

	case 38:
	  if( HasEntries( stack, 12 ) && TryTakeValue( stack, 1, 3, out first ) && TryTakeValue( stack, 4, 29, out second )
	      && TryTakeValue( stack, 7, 23, out third ) )
	    return Reduce( 22, new Con1_b( new Clos_bb( first, second, third ), 24 ), stack, 12 );
	  failure = dh;
	  break;

	case 39:
	  if( HasEntries( stack, 11 ) && TryTakeValue( stack, 1, 3, out first ) && TryTakeValue( stack, 4, 29, out second )
	      && TryTakeValue( stack, 7, 29, out third ) )
	    return Reduce( 22, new Con1_b( new Clos_ba( first, second, third ), 24 ), stack, 11 );
	  failure = di;
	  break;

	case 40:
	  // Same tags as case 38, but tag 23 is read at depth 8 instead of 7 and the pop count is the
	  // same 12, so the two rules differ only by layout.
	  if( HasEntries( stack, 12 ) && TryTakeValue( stack, 1, 3, out first ) && TryTakeValue( stack, 4, 29, out second )
	      && TryTakeValue( stack, 8, 23, out third ) )
	    return Reduce( 22, new Con1_b( new Clos_az( first, second, third ), 24 ), stack, 12 );
	  failure = dj;
	  break;

	case 41:
	  if( HasEntries( stack, 14 ) && TryTakeValue( stack, 1, 3, out first ) && TryTakeValue( stack, 4, 29, out second )
	      && TryTakeValue( stack, 7, 23, out third ) && TryTakeValue( stack, 10, 29, out fourth ) )
	    return Reduce( 22, new Con1_b( new Clos_ay( first, second, third, fourth ), 24 ), stack, 14 );
	  failure = dk;
	  break;

	case 42:
	  if( HasEntries( stack, 15 ) && TryTakeValue( stack, 1, 3, out first ) && TryTakeValue( stack, 4, 29, out second )
	      && TryTakeValue( stack, 7, 23, out third ) && TryTakeValue( stack, 11, 23, out fourth ) )
	    return Reduce( 22, new Con1_b( new Clos_ax( first, second, third, fourth ), 24 ), stack, 15 );
	  failure = dl;
	  break;

	case 43:
	  if( HasEntries( stack, 14 ) && TryTakeValue( stack, 1, 3, out first ) && TryTakeValue( stack, 4, 29, out second )
	      && TryTakeValue( stack, 7, 29, out third ) && TryTakeValue( stack, 10, 23, out fourth ) )
	    return Reduce( 22, new Con1_b( new Clos_aw( first, second, third, fourth ), 24 ), stack, 14 );
	  failure = dm;
	  break;

	case 44:
	  if( HasEntries( stack, 17 ) && TryTakeValue( stack, 1, 3, out first ) && TryTakeValue( stack, 4, 29, out second )
	      && TryTakeValue( stack, 7, 23, out third ) && TryTakeValue( stack, 10, 29, out fourth ) && TryTakeValue( stack, 13, 23, out fifth ) )
	    return Reduce( 22, new Con1_b( new Clos_av( first, second, third, fourth, fifth ), 24 ), stack, 17 );
	  failure = dn;
	  break;

	case 45:
	  // Zero-width entry for goto 6, tag 30; cases 46 and 47 build the non-empty forms with the
	  // same tag.
	  return new Tuple3_h( 6, new Tuple3_a( new Con1_b( new Clos_a(), 30 ), position, position ), stack );

	case 46:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 2, out first ) && TryTakeValue( stack, 2, 1, out second ) )
	    return Reduce( 6, new Con1_b( new Clos_s( first, second ), 30 ), stack, 3 );
	  failure = dp;
	  break;

	case 47:
	  if( HasEntries( stack, 5 ) && TryTakeValue( stack, 0, 30, out first ) && TryTakeValue( stack, 2, 2, out second )
	      && TryTakeValue( stack, 4, 1, out third ) )
	    return Reduce( 6, new Con1_b( new Clos_ac( first, second, third ), 30 ), stack, 5 );
	  failure = dq;
	  break;

	case 48:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 2, out first ) && TryTakeValue( stack, 2, 9, out second ) )
	    return Reduce( 3, new Con1_b( new Clos_s( first, second ), 1 ), stack, 3 );
	  failure = dr;
	  break;

	case 49:
	  // Captures current and the top entry's span, as in cases 3, 9 and 34.
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 13, out first ) ) {
	    var span = stack._1._2;
	    return Reduce( 4, new Con1_b( new Clos_au( current, first, new Tuple2_l( span._2, span._3 ) ), 9 ), stack, 1 );
	  }
	  failure = ds;
	  break;

	case 50:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 17, out first ) )
	    return Reduce( 5, new Con1_b( new Clos_at( first ), 13 ), stack, 1 );
	  failure = dt;
	  break;

	case 51:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 16, out first ) )
	    return Reduce( 5, new Con1_b( new Clos_as( first ), 13 ), stack, 1 );
	  failure = du;
	  break;

	case 52:
	  if( HasEntries( stack, 10 ) && TryTakeValue( stack, 1, 2, out first ) && TryTakeValue( stack, 3, 27, out second )
	      && TryTakeValue( stack, 4, 2, out third ) && TryTakeValue( stack, 6, 17, out fourth ) && TryTakeValue( stack, 9, 1, out fifth ) )
	    return Reduce( 5, new Con1_b( new Clos_ar( first, second, third, fourth, fifth ), 13 ), stack, 10 );
	  failure = dv;
	  break;

	case 53:
	  // Depths 4 and 5 are read back to back, and tag 2 appears twice, at depths 1 and 5.
	  if( HasEntries( stack, 11 ) && TryTakeValue( stack, 1, 2, out first ) && TryTakeValue( stack, 4, 1, out second )
	      && TryTakeValue( stack, 5, 2, out third ) && TryTakeValue( stack, 7, 17, out fourth ) && TryTakeValue( stack, 10, 1, out fifth ) )
	    return Reduce( 5, new Con1_b( new Clos_aq( first, second, third, fourth, fifth ), 13 ), stack, 11 );
	  failure = dw;
	  break;

	case 54:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 2, out first ) && TryTakeValue( stack, 2, 27, out second ) )
	    return Reduce( 5, new Con1_b( new Clos_ap( first, second ), 13 ), stack, 3 );
	  failure = dx;
	  break;

	case 55:
	  // Zero-width Clos_j tagged 27 for goto 16.
	  return new Tuple3_h( 16, new Tuple3_a( new Con1_b( new Clos_j(), 27 ), position, position ), stack );

	case 56:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 2, out first ) )
	    return Reduce( 16, new Con1_b( new Clos_x( first ), 27 ), stack, 1 );
	  failure = dy;
	  break;

	case 57:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 27, out first ) && TryTakeValue( stack, 2, 2, out second ) )
	    return Reduce( 16, new Con1_b( new Clos_u( first, second ), 27 ), stack, 3 );
	  failure = dz;
	  break;

	case 58:
	  // Cases 58 to 76 all reduce to 12 and produce tag 2. Within my, each goto number is paired
	  // with one result tag, for example 22 with 24 and 23 with 8.
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 17, out first ) )
	    return Reduce( 12, new Con1_b( new Clos_ao( first ), 2 ), stack, 1 );
	  failure = ea;
	  break;

	case 59:
	  if( HasEntries( stack, 4 ) && TryTakeValue( stack, 1, 8, out first ) )
	    return Reduce( 12, new Con1_b( new Clos_an( first ), 2 ), stack, 4 );
	  failure = eb;
	  break;

	case 60:
	  if( HasEntries( stack, 7 ) && TryTakeValue( stack, 1, 27, out first ) && TryTakeValue( stack, 5, 23, out second ) )
	    return Reduce( 12, new Con1_b( new Clos_am( first, second ), 2 ), stack, 7 );
	  failure = ec;
	  break;

	case 61:
	  if( HasEntries( stack, 5 ) && TryTakeValue( stack, 0, 2, out first ) && TryTakeValue( stack, 3, 23, out second ) )
	    return Reduce( 12, new Con1_b( new Clos_al( first, second ), 2 ), stack, 5 );
	  failure = ef;
	  break;

	case 62:
	  if( HasEntries( stack, 4 ) && TryTakeValue( stack, 1, 27, out first ) )
	    return Reduce( 12, new Con1_b( new Clos_ak( first ), 2 ), stack, 4 );
	  failure = eg;
	  break;

	case 63:
	  // Pops two entries but reads only the top one.
	  if( HasEntries( stack, 2 ) && TryTakeValue( stack, 0, 2, out first ) )
	    return Reduce( 12, new Con1_b( new Clos_aj( first ), 2 ), stack, 2 );
	  failure = eh;
	  break;

	case 64:
	  if( HasEntries( stack, 6 ) && TryTakeValue( stack, 1, 27, out first ) )
	    return Reduce( 12, new Con1_b( new Clos_ai( first ), 2 ), stack, 6 );
	  failure = ei;
	  break;

	case 65:
	  if( HasEntries( stack, 9 ) && TryTakeValue( stack, 1, 27, out first ) && TryTakeValue( stack, 4, 23, out second ) )
	    return Reduce( 12, new Con1_b( new Clos_ah( first, second ), 2 ), stack, 9 );
	  failure = ej;
	  break;

	case 66:
	  if( HasEntries( stack, 8 ) && TryTakeValue( stack, 1, 27, out first ) && TryTakeValue( stack, 4, 27, out second ) )
	    return Reduce( 12, new Con1_b( new Clos_ag( first, second ), 2 ), stack, 8 );
	  failure = ek;
	  break;

	case 67:
	  if( HasEntries( stack, 9 ) && TryTakeValue( stack, 1, 27, out first ) && TryTakeValue( stack, 5, 23, out second ) )
	    return Reduce( 12, new Con1_b( new Clos_af( first, second ), 2 ), stack, 9 );
	  failure = el;
	  break;

	case 68:
	  if( HasEntries( stack, 11 ) && TryTakeValue( stack, 1, 27, out first ) && TryTakeValue( stack, 4, 27, out second )
	      && TryTakeValue( stack, 7, 23, out third ) )
	    return Reduce( 12, new Con1_b( new Clos_ae( first, second, third ), 2 ), stack, 11 );
	  failure = em;
	  break;

	case 69:
	  if( HasEntries( stack, 12 ) && TryTakeValue( stack, 1, 27, out first ) && TryTakeValue( stack, 4, 23, out second )
	      && TryTakeValue( stack, 8, 23, out third ) )
	    return Reduce( 12, new Con1_b( new Clos_ad( first, second, third ), 2 ), stack, 12 );
	  failure = en;
	  break;

	case 70:
	  if( HasEntries( stack, 11 ) && TryTakeValue( stack, 1, 27, out first ) && TryTakeValue( stack, 4, 23, out second )
	      && TryTakeValue( stack, 7, 27, out third ) )
	    return Reduce( 12, new Con1_b( new Clos_ac( first, second, third ), 2 ), stack, 11 );
	  failure = eo;
	  break;

	case 71:
	  if( HasEntries( stack, 14 ) && TryTakeValue( stack, 1, 27, out first ) && TryTakeValue( stack, 4, 23, out second )
	      && TryTakeValue( stack, 7, 27, out third ) && TryTakeValue( stack, 10, 23, out fourth ) )
	    return Reduce( 12, new Con1_b( new Clos_ab( first, second, third, fourth ), 2 ), stack, 14 );
	  failure = ep;
	  break;

	case 72:
	  if( HasEntries( stack, 5 ) && TryTakeValue( stack, 1, 8, out first ) && TryTakeValue( stack, 3, 8, out second ) )
	    return Reduce( 12, new Con1_b( new Clos_aa( first, second ), 2 ), stack, 5 );
	  failure = eq;
	  break;

	case 73:
	  if( HasEntries( stack, 5 ) && TryTakeValue( stack, 1, 8, out first ) && TryTakeValue( stack, 3, 8, out second ) )
	    return Reduce( 12, new Con1_b( new Clos_z( first, second ), 2 ), stack, 5 );
	  failure = er;
	  break;

	case 74:
	  if( HasEntries( stack, 5 ) && TryTakeValue( stack, 1, 8, out first ) && TryTakeValue( stack, 3, 8, out second ) )
	    return Reduce( 12, new Con1_b( new Clos_y( first, second ), 2 ), stack, 5 );
	  failure = et;
	  break;

	case 75:
	  // Replaces one entry of any tag with a Clos_a tagged 2.
	  if( HasEntries( stack, 1 ) )
	    return Reduce( 12, new Con1_b( new Clos_a(), 2 ), stack, 1 );
	  failure = eu;
	  break;

	case 76:
	  // Passes the entry at depth 1 through whole, tag 2 included, which is the tag every other
	  // reduction to 12 produces; the entries at depths 0 and 2 are dropped.
	  if( HasEntries( stack, 3 ) && TryTakeData( stack, 1, 2, out datum ) )
	    return Reduce( 12, datum, stack, 3 );
	  failure = ev;
	  break;

	case 77:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 17, out first ) )
	    return Reduce( 23, new Con1_b( new Clos_x( first ), 8 ), stack, 1 );
	  failure = ew;
	  break;

	case 78:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 26, out first ) )
	    return Reduce( 23, new Con1_b( new Clos_t( first ), 8 ), stack, 1 );
	  failure = ex;
	  break;

	case 79:
	  if( HasEntries( stack, 4 ) && TryTakeValue( stack, 1, 28, out first ) && TryTakeValue( stack, 3, 17, out second ) )
	    return Reduce( 23, new Con1_b( new Clos_w( first, second ), 8 ), stack, 4 );
	  failure = ey;
	  break;

	case 80:
	  // Cases 80, 81 and 82 check the same two tag-8 entries and differ only in the closure built.
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 8, out first ) && TryTakeValue( stack, 2, 8, out second ) )
	    return Reduce( 23, new Con1_b( new Clos_v( first, second ), 8 ), stack, 3 );
	  failure = ez;
	  break;

	case 81:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 8, out first ) && TryTakeValue( stack, 2, 8, out second ) )
	    return Reduce( 23, new Con1_b( new Clos_u( first, second ), 8 ), stack, 3 );
	  failure = fb;
	  break;

	case 82:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 8, out first ) && TryTakeValue( stack, 2, 8, out second ) )
	    return Reduce( 23, new Con1_b( new Clos_s( first, second ), 8 ), stack, 3 );
	  failure = fc;
	  break;

	case 83:
	  // Same pass-through as case 76, keeping tag 8 to match the other reductions to 23.
	  if( HasEntries( stack, 3 ) && TryTakeData( stack, 1, 8, out datum ) )
	    return Reduce( 23, datum, stack, 3 );
	  failure = fe;
	  break;

	case 84:
	  // Zero-width Clos_a tagged 28 for goto 24; cases 85 and 86 build the non-empty forms.
	  return new Tuple3_h( 24, new Tuple3_a( new Con1_b( new Clos_a(), 28 ), position, position ), stack );

	case 85:
	  if( HasEntries( stack, 1 ) && TryTakeValue( stack, 0, 8, out first ) )
	    return Reduce( 24, new Con1_b( new Clos_t( first ), 28 ), stack, 1 );
	  failure = ff;
	  break;

	case 86:
	  if( HasEntries( stack, 3 ) && TryTakeValue( stack, 0, 28, out first ) && TryTakeValue( stack, 2, 8, out second ) )
	    return Reduce( 24, new Con1_b( new Clos_s( first, second ), 28 ), stack, 3 );
	  failure = fg;
	  break;
      }
      // failure is always set here, because every path that leaves the switch by break assigns it
      // first.
      aq = ActionErrorLocation;
      throw failure;
    }

    // Skips the given number of entries; yields null when the stack runs out.
    private static Tuple2_e DropEntries( Tuple2_e stack, int count )
    {
      // A count of zero or less returns stack unchanged. For example, count 2 on a three-entry
      // stack returns the third entry, and on a one-entry stack it returns null.
      for( int i = 0; i < count && stack != null; i++ )
	stack = stack._2;
      return stack;
    }

    private static bool HasEntries( Tuple2_e stack, int count )
    {
      // Dropping count-1 entries lands on the count-th entry: count 3 drops two entries and
      // succeeds only if a third exists, and count 1 needs only a non-empty stack.
      return DropEntries( stack, count - 1 ) != null;
    }

    private static bool TryTakeData( Tuple2_e stack, int index, int con, out Data datum )
    {
      datum = null;
      // An index past the bottom gives null and so returns false rather than throwing.
      var entry = DropEntries( stack, index );
      // entry._1._2._1 is the Data in that entry's Tuple3_a; its con tag must equal the requested
      // tag.
      if( entry == null || entry._1._2._1.con != con )
	return false;
      datum = entry._1._2._1;
      return true;
    }

    private static bool TryTakeValue( Tuple2_e stack, int index, int con, out Fun value )
    {
      Data datum;
      value = null;
      if( !TryTakeData( stack, index, con, out datum ) )
	return false;
      // Runs only after the tag matched; the Data is read as a Con1_b and its first field is
      // returned. Callers that need the Data itself use TryTakeData instead.
      value = ( datum as Con1_b )._1;
      return true;
    }

    // Replaces the top entries with the reduced value, spanning from the deepest entry to the top one.
    private static Tuple3_h Reduce( int state, Data value, Tuple2_e stack, int count )
    {
      // last is the deepest popped entry; for count 3 it is the third entry from the top. It is
      // dereferenced without a null check, so count entries must exist, and every call in my
      // checks HasEntries with the same count first.
      var last = DropEntries( stack, count - 1 );
      // The start comes from last and the end from the top entry, so the new entry spans all
      // popped symbols; last._2 is the stack below them.
      return new Tuple3_h( state, new Tuple3_a( value, last._1._2._2, stack._1._2._3 ), last._2 );
    }
  }
}
