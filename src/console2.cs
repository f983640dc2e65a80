/*
 * Defines an exception base class whose text is a fixed qualified name followed by the message,
 * with one sealed subclass per named error, some of which also keep a constructor argument in a
 * field. It then defines Fun, a base class whose virtual members all throw until a subclass
 * overrides them, and closure classes built on it. Clos_a overrides many of those members with
 * standalone operations: on names (a string paired with an int), on tagged Data values switched on
 * con, on singly linked lists ended by null, and on characters. Several of these read or update
 * shared Globals fields, such as the counter in Globals.hw. Clos_aa to Clos_ag keep captured Fun
 * objects and build tagged values by calling them from the highest-numbered field down to _1, so
 * side effects happen in that order.
 */
namespace ap
{
	/// <summary>
	/// Base of every exception here. ExnMessage joins ExnName with the Exception message, so a
	/// subclass only has to override ExnName to get its own prefix.
	/// </summary>
	internal abstract class Class_a : System.Exception
	{
		private readonly string s ;
		/// <summary>
		/// Builds "name: message". For example, Fail("oops") gives "General.Fail: oops". When null
		/// was passed to the base constructor, Exception.Message supplies the runtime's default
		/// text instead, so the result is never just the bare name.
		/// </summary>
		public virtual string ExnMessage()
		{
			var r1 = this.ExnName() ;
			r1 += ": " ;
			var r2 = this.Message ;
			r1 += r2 ;
			return r1 ;
		}
		public virtual string ExnName()
		{
			return "SML exception" ;
		}
		/// <summary>
		/// Appends the shared Globals.aq text when it isn't null. Clos_a.X assigns that field just
		/// before it throws, so the extra text reflects the last assignment, not necessarily this
		/// exception.
		/// </summary>
		public override string ToString()
		{
			var r1 = this.ExnMessage() ;
			var q1 = Globals.aq ;
			var r2 = q1 == null ;
			if ( !(r2) )
			{
				r1 += q1 ;
				return r1 ;
			}
			else
			{
				return r1 ;
			}
		}
		/// <summary>
		/// The string becomes Exception.Message, which ExnMessage reads.
		/// </summary>
		public Class_a( string s) : base( s)
		{
			this.s = s ;
		}
	}
}
namespace ao
{
	/// <summary>
	/// Overrides only ExnName. The null passed to the base means its message falls back to the
	/// runtime default.
	/// </summary>
	internal sealed class Bind : ap.Class_a
	{
		public override string ExnName()
		{
			return "Bind" ;
		}
		internal Bind( ) : base( null)
		{
		}
	}
}
namespace ao.FunTypeChecker
{
	internal sealed class TypeError : ap.Class_a
	{
		/// <summary>
		/// Keeps the constructor argument for handlers to read. Neither ExnName nor ExnMessage
		/// includes it in the text.
		/// </summary>
		internal ap.Tuple2_bg _1 ;
		public override string ExnName()
		{
			return "FunTypeChecker.TypeError" ;
		}
		internal TypeError( ap.Tuple2_bg error) : base( null)
		{
			this._1 = error ;
		}
	}
}
namespace ao.General
{
	/// <summary>
	/// The only subclass here that forwards a caller's string to the base, so its ExnMessage
	/// carries that text after "General.Fail: ".
	/// </summary>
	internal sealed class Fail : ap.Class_a
	{
		public override string ExnName()
		{
			return "General.Fail" ;
		}
		internal Fail( string s) : base( s)
		{
		}
	}
}
namespace ao.Internal
{
	internal sealed class LexerError : ap.Class_a
	{
		public override string ExnName()
		{
			return "Internal.LexerError" ;
		}
		internal LexerError( ) : base( null)
		{
		}
	}
	internal sealed class LexHackingError : ap.Class_a
	{
		public override string ExnName()
		{
			return "Internal.LexHackingError" ;
		}
		internal LexHackingError( ) : base( null)
		{
		}
	}
}
namespace ao.IO
{
	internal sealed class Io : ap.Class_a
	{
		/// <summary>
		/// Keeps the constructor argument for catch sites. It doesn't appear in the message text.
		/// </summary>
		internal ap.Tuple3_e _1 ;
		public override string ExnName()
		{
			return "IO.Io" ;
		}
		internal Io( ap.Tuple3_e info) : base( null)
		{
			this._1 = info ;
		}
	}
}
namespace ao
{
	internal sealed class LexError : ap.Class_a
	{
		public override string ExnName()
		{
			return "LexError" ;
		}
		internal LexError( ) : base( null)
		{
		}
	}
}
namespace ao.List
{
	/// <summary>
	/// Shares its class name with LrParser.Fifo.Empty in another namespace, and only ExnName's
	/// returned string tells the two apart in printed text.
	/// </summary>
	internal sealed class Empty : ap.Class_a
	{
		public override string ExnName()
		{
			return "List.Empty" ;
		}
		internal Empty( ) : base( null)
		{
		}
	}
}
namespace ao.LrParser.Fifo
{
	internal sealed class Empty : ap.Class_a
	{
		public override string ExnName()
		{
			return "LrParser.Fifo.Empty" ;
		}
		internal Empty( ) : base( null)
		{
		}
	}
}
namespace ao.LrParser
{
	/// <summary>
	/// The int argument is kept in _1, and ExnMessage doesn't report it.
	/// </summary>
	internal sealed class FindNth : ap.Class_a
	{
		internal int _1 ;
		public override string ExnName()
		{
			return "LrParser.FindNth" ;
		}
		internal FindNth( int i) : base( null)
		{
			this._1 = i ;
		}
	}
	internal sealed class ParseError : ap.Class_a
	{
		public override string ExnName()
		{
			return "LrParser.ParseError" ;
		}
		internal ParseError( ) : base( null)
		{
		}
	}
	internal sealed class ParseImpossible : ap.Class_a
	{
		internal int _1 ;
		public override string ExnName()
		{
			return "LrParser.ParseImpossible" ;
		}
		internal ParseImpossible( int i) : base( null)
		{
			this._1 = i ;
		}
	}
	internal sealed class ParseInternal : ap.Class_a
	{
		internal int _1 ;
		public override string ExnName()
		{
			return "LrParser.ParseInternal" ;
		}
		internal ParseInternal( int i) : base( null)
		{
			this._1 = i ;
		}
	}
}
namespace ao.LrTable
{
	internal sealed class Goto : ap.Class_a
	{
		internal ap.Tuple2_bf _1 ;
		public override string ExnName()
		{
			return "LrTable.Goto" ;
		}
		internal Goto( ap.Tuple2_bf info) : base( null)
		{
			this._1 = info ;
		}
	}
}
namespace ao.Option
{
	internal sealed class Option : ap.Class_a
	{
		public override string ExnName()
		{
			return "Option.Option" ;
		}
		internal Option( ) : base( null)
		{
		}
	}
}
namespace ao.ParserData.Actions
{
	internal sealed class mlyAction : ap.Class_a
	{
		internal int _1 ;
		public override string ExnName()
		{
			return "ParserData.Actions.mlyAction" ;
		}
		internal mlyAction( int i) : base( null)
		{
			this._1 = i ;
		}
	}
	/// <summary>
	/// Same simple name as LrParser.ParseInternal. Code catching one does not catch the other,
	/// because they are distinct types.
	/// </summary>
	internal sealed class ParseInternal : ap.Class_a
	{
		internal int _1 ;
		public override string ExnName()
		{
			return "ParserData.Actions.ParseInternal" ;
		}
		internal ParseInternal( int i) : base( null)
		{
			this._1 = i ;
		}
	}
}
namespace ao.PrimUtils_.Char
{
	internal sealed class Chr : ap.Class_a
	{
		public override string ExnName()
		{
			return "PrimUtils_.Char.Chr" ;
		}
		internal Chr( ) : base( null)
		{
		}
	}
}
namespace ao.Real
{
	internal sealed class FOUNDNONE : ap.Class_a
	{
		public override string ExnName()
		{
			return "Real.FOUNDNONE" ;
		}
		internal FOUNDNONE( ) : base( null)
		{
		}
	}
}
namespace ap
{
	/// <summary>
	/// Every member throws, since throw null raises NullReferenceException, so an object answers
	/// only the members its subclass overrides. Callers must know which subclass they hold before
	/// calling a member.
	/// </summary>
	internal class Fun
	{
		internal virtual Tuple2_h Y( int arg)
		{
			throw null ;
		}
		internal virtual string v( Tuple2_h arg)
		{
			throw null ;
		}
		internal virtual Tuple2_j j()
		{
			throw null ;
		}
		internal virtual Tuple2_h s()
		{
			throw null ;
		}
		internal virtual Tuple3_d u( Tuple2_l arg)
		{
			throw null ;
		}
		internal virtual bool M( Tuple2_aa arg)
		{
			throw null ;
		}
		internal virtual double Z()
		{
			throw null ;
		}
		internal virtual bool i( int arg)
		{
			throw null ;
		}
		internal virtual Tuple2_h z( Tuple2_x arg)
		{
			throw null ;
		}
		internal virtual bool V( Tuple2_w arg)
		{
			throw null ;
		}
		internal virtual Tuple2_ae n()
		{
			throw null ;
		}
		internal virtual bool A( Tuple2_h arg)
		{
			throw null ;
		}
		internal virtual Tuple2_aq ah( int arg)
		{
			throw null ;
		}
		internal virtual Tuple2_aw r()
		{
			throw null ;
		}
		internal virtual void S( Fun arg)
		{
			throw null ;
		}
		internal virtual Tuple2_ab P( Tuple2_x arg)
		{
			throw null ;
		}
		internal virtual int aj( Tuple2_as arg)
		{
			throw null ;
		}
		internal virtual bool J( Tuple2_x arg)
		{
			throw null ;
		}
		internal virtual Tuple2_x O( Tuple2_h arg)
		{
			throw null ;
		}
		internal virtual Tuple2_ac q()
		{
			throw null ;
		}
		internal virtual bool d( Tuple2_x arg , Tuple2_x other)
		{
			throw null ;
		}
		internal virtual string y( Tuple2_x arg)
		{
			throw null ;
		}
		internal virtual Tuple2_ad o()
		{
			throw null ;
		}
		internal virtual bool an( Fun arg)
		{
			throw null ;
		}
		internal virtual bool N( Data arg)
		{
			throw null ;
		}
		internal virtual Tuple2_x L( Data arg)
		{
			throw null ;
		}
		internal virtual Tuple2_h B( Tuple2_h arg)
		{
			throw null ;
		}
		internal virtual Tuple2_ac C( Data arg)
		{
			throw null ;
		}
		internal virtual bool b( Tuple2_h arg , Tuple2_h other)
		{
			throw null ;
		}
		internal virtual bool a( int arg , int other)
		{
			throw null ;
		}
		internal virtual bool c( Data arg , Data other)
		{
			throw null ;
		}
		internal virtual void al( Tuple6_a arg)
		{
			throw null ;
		}
		internal virtual bool T( char arg)
		{
			throw null ;
		}
		internal virtual string f( Tuple2_r arg)
		{
			throw null ;
		}
		internal virtual Tuple2_g ae( Tuple2_ap arg)
		{
			throw null ;
		}
		internal virtual Tuple2_ab l()
		{
			throw null ;
		}
		internal virtual string w( Data arg)
		{
			throw null ;
		}
		internal virtual int aa()
		{
			throw null ;
		}
		internal virtual Tuple2_b h( Tuple2_y arg)
		{
			throw null ;
		}
		internal virtual bool af( Tuple2_f arg)
		{
			throw null ;
		}
		internal virtual Data k()
		{
			throw null ;
		}
		internal virtual Tuple2_x G( Tuple2_x arg)
		{
			throw null ;
		}
		internal virtual Data K( Tuple2_aa arg)
		{
			throw null ;
		}
		internal virtual Tuple2_ac D( Tuple2_ah arg)
		{
			throw null ;
		}
		internal virtual Data E( Data arg)
		{
			throw null ;
		}
		internal virtual Tuple2_aq ac( Tuple2_ax arg)
		{
			throw null ;
		}
		internal virtual Tuple2_f t( Tuple2_l arg)
		{
			throw null ;
		}
		internal virtual Tuple2_aq ai( Tuple2_bd arg)
		{
			throw null ;
		}
		internal virtual Tuple2_aq ag( Tuple2_p arg)
		{
			throw null ;
		}
		internal virtual Tuple2_aq ak( Tuple2_aq arg)
		{
			throw null ;
		}
		internal virtual Tuple2_ab Q( Tuple2_aa arg)
		{
			throw null ;
		}
		internal virtual Tuple2_aq ad( Tuple2_ay arg)
		{
			throw null ;
		}
		internal virtual Tuple2_an X( Tuple2_am arg)
		{
			throw null ;
		}
		internal virtual Data R( Tuple2_h arg)
		{
			throw null ;
		}
		internal virtual string x( Tuple2_af arg)
		{
			throw null ;
		}
		internal virtual bool am( string arg)
		{
			throw null ;
		}
		internal virtual Tuple2_av g( int arg)
		{
			throw null ;
		}
		internal Fun()
		{
		}
		internal virtual Tuple2_x p()
		{
			throw null ;
		}
		internal virtual Data I( Tuple2_x arg)
		{
			throw null ;
		}
		internal virtual bool H( Tuple2_ab arg)
		{
			throw null ;
		}
		internal virtual string W()
		{
			throw null ;
		}
		internal virtual char e( char arg)
		{
			throw null ;
		}
		internal virtual Tuple2_j F( Tuple2_ai arg)
		{
			throw null ;
		}
		internal virtual Tuple2_n ab( Tuple2_ao arg)
		{
			throw null ;
		}
		internal virtual Tuple2_f U()
		{
			throw null ;
		}
		internal virtual Tuple2_z m()
		{
			throw null ;
		}
	}
	/// <summary>
	/// Holds stateless helpers, except that B updates Globals.hw and X assigns Globals.aq.
	/// </summary>
	internal sealed class Clos_a : Fun
	{
        /// <summary>
        /// Plain int equality.
        /// </summary>
        internal override sealed bool a( int left , int right)
        {
            return left == right ;
        }
		/// <summary>
		/// Returns null, which the list-walking loops in this class treat as an empty list.
		/// </summary>
		internal override sealed Tuple2_j j()
		{
			return null ;
		}
        /// <summary>
        /// Structural equality on tagged values. Tag 0, and any tag other than 1 or 2, is read as
        /// Con2_a and matches when string and int both agree. Tag 1 compares the Con2_b name first,
        /// then hands the lists to Globals.ij. Tag 2 matches any other tag 2. Differing tags are
        /// never equal.
        /// </summary>
        internal override sealed bool c( Data first , Data second)
        {
            switch ( first.con )
            {
              case 0 :
              default :
              {
                Con2_a q1 = (Con2_a) first ;
                string r4 = q1._1 ;
                int r5 = q1._2 ;
                if ( second.con == 0 )
                {
                    q1 = (Con2_a) second ;
                    int r6 = q1._2 ;
                    // string.Equals is ordinal and case-sensitive, so "a" and "A" are different
                    // names.
                    var r8 = r4.Equals( q1._1) ;
                    var r7 = r8 == false ;
                    if ( r7 )
                    {
                        return false ;
                    }
                    else
                    {
                        return r5 == r6 ;
                    }
                }
                else
                {
                    return false ;
                }
              }
              case 1 :
              {
                Con2_b q2 = (Con2_b) first ;
                Tuple2_h r1 = q2._1 ;
                Tuple2_j r2 = q2._2 ;
                if ( second.con == 1 )
                {
                    q2 = (Con2_b) second ;
                    Tuple2_h q3 = q2._1 ;
                    Tuple2_j q4 = q2._2 ;
                    var r8 = r1._1.Equals( q3._1) ;
                    var r7 = r8 == false ;
                    if ( r7 )
                    {
                        r7 = false ;
                    }
                    else
                    {
                        r7 = r1._2 == q3._2 ;
                    }
                    if ( r7 )
                    {
                        r7 = Globals.ij( this, r2, q4) ;
                        return r7 ;
                    }
                    else
                    {
                        return false ;
                    }
                }
                else
                {
                    return false ;
                }
              }
              case 2 :
              {
                if ( second.con == 2 )
                {
                    return true ;
                }
                else
                {
                    return false ;
                }
              }
            }
        }
        /// <summary>
        /// True only for the exact ordinal string "-version". Other spellings or case give false,
        /// and a null argument throws on the Equals call.
        /// </summary>
        internal override sealed bool am( string arg)
        {
            var r1 = arg.Equals( "-version") ;
            return r1 ;
        }
        /// <summary>
        /// Returns the second component and ignores the first.
        /// </summary>
        internal override sealed Data K( Tuple2_aa pair)
        {
            var r1 = pair._2 ;
            return r1 ;
        }
        /// <summary>
        /// One numbering step. It pairs pair._1 with the current counter and returns the counter
        /// plus one with the extended result. For example, counter 3 yields Tuple2_p(pair._1, 3)
        /// and a new counter of 4. The addition is unchecked by default, so it wraps at
        /// int.MaxValue.
        /// </summary>
        internal override sealed Tuple2_n ab( Tuple2_ao pair)
        {
            var r1 = pair._2 ;
            int r4 = r1._1 ;
            int r5 = r4 + 1 ;
            var r2 = new Tuple2_o( new Tuple2_p( pair._1 , r4) , r1._2) ;
            var r3 = new Tuple2_n( r5 , r2) ;
            return r3 ;
        }
        internal override sealed Data I( Tuple2_x pair)
        {
            var r1 = pair._2 ;
            return r1 ;
        }
        /// <summary>
        /// Keeps the first component and replaces the second with the shared Globals.br value.
        /// </summary>
        internal override sealed Tuple2_x G( Tuple2_x pair)
        {
            var r1 = pair._1 ;
            var r2 = Globals.br ;
            var r3 = new Tuple2_x( r1 , r2) ;
            return r3 ;
        }
        /// <summary>
        /// Delegates to Globals.ik with a fixed flag triple (false, false, true).
        /// </summary>
        internal override sealed string w( Data data)
        {
            var r1 = Globals.ik( false , false , true , data) ;
            return r1 ;
        }
		/// <summary>
		/// Converts both ends of a span through Globals.il, using the first fields of Globals.hh
		/// and Globals.hg. It returns them with Globals.hf._1 as a three-part result.
		/// </summary>
		internal override sealed Tuple3_d u( Tuple2_l span)
		{
			var q1 = Globals.hh ;
			var r1 = q1._1 ;
			var q2 = Globals.hg ;
			var r2 = q2._1 ;
			var r3 = Globals.il( span._1 , r1 , r2) ;
			// Reads both globals again before converting the end, so any change Globals.il made to
			// them during the first conversion is seen by the second.
			q1 = Globals.hh ;
			r1 = q1._1 ;
			q2 = Globals.hg ;
			r2 = q2._1 ;
			var r4 = Globals.il( span._2 , r1 , r2) ;
			var q3 = Globals.hf ;
			var r5 = q3._1 ;
			var r6 = new Tuple3_d( r5 , new Tuple2_l( r3._1 , r3._2) , new Tuple2_l( r4._1 , r4._2)) ;
			return r6 ;
		}
        /// <summary>
        /// Turns a tagged value into a Tuple2_ac list. Tag 0 becomes a one-cell list holding its
        /// name, tag 1 goes through Globals.im then Globals.io, and tag 2 gives null, the empty
        /// list.
        /// </summary>
        internal override sealed Tuple2_ac C( Data data)
        {
            switch ( data.con )
            {
              case 0 :
              default :
              {
                Con2_a r1 = (Con2_a) data ;
                var r2 = new Tuple2_h( r1._1 , r1._2) ;
                var r3 = new Tuple2_ac( r2 , null) ;
                return r3 ;
              }
              case 1 :
              {
                Con2_b q1 = (Con2_b) data ;
                var r2 = q1._2 ;
                var r4 = Globals.im( this , r2) ;
                var r3 = Globals.io( r4) ;
                return r3 ;
              }
              case 2 :
                return null ;
            }
        }
        /// <summary>
        /// Returns the shared Globals.ed object itself, so every caller receives the same instance.
        /// </summary>
        internal override sealed Data k()
        {
            var r1 = Globals.ed ;
            return r1 ;
        }
        /// <summary>
        /// Tag-by-tag equality of pair._1 against pair._2, with the same outcome as c for tags 0
        /// and 2. Tags 1 and 4 compare the nested parts through Globals.av.c. Tag 3 compares two
        /// Con4_a values field by field after lining up their names.
        /// </summary>
        internal override sealed bool H( Tuple2_ab pair)
        {
            var r1 = pair._2 ;
            var r2 = pair._1 ;
            switch ( r2.con )
            {
              case 0 :
              default :
              {
                Con2_a q1 = (Con2_a) r2 ;
                var q2 = q1._1 ;
                int r8 = q1._2 ;
                if ( r1.con == 0 )
                {
                    q1 = (Con2_a) r1 ;
                    int r9 = q1._2 ;
                    var r11 = q2.Equals( q1._1) ;
                    var r10 = r11 == false ;
                    if ( r10 )
                    {
                        return false ;
                    }
                    else
                    {
                        return r8 == r9 ;
                    }
                }
                else
                {
                    return false ;
                }
              }
              case 1 :
              {
                Con1_a q3 = (Con1_a) r2 ;
                r2 = q3._1 ;
                if ( r1.con == 1 )
                {
                    q3 = (Con1_a) r1 ;
                    // Recurses through the shared Globals.av object rather than this, so the
                    // comparison used for nested parts depends on what av holds.
                    var q4 = Globals.av.c( r2 , q3._1) ;
                    return q4 ;
                }
                else
                {
                    return false ;
                }
              }
              case 2 :
              {
                if ( r1.con == 2 )
                {
                    return true ;
                }
                else
                {
                    return false ;
                }
              }
              case 3 :
              {
                Con4_a q5 = (Con4_a) r2 ;
                Tuple2_ac r4 = q5._1 ;
                Tuple2_j r5 = q5._2 ;
                Tuple2_ac r6 = q5._3 ;
                Tuple2_j r7 = q5._4 ;
                if ( r1.con != 3 )
                {
                    return false ;
                }
                q5 = (Con4_a) r1 ;
                var q6 = q5._1 ;
                var q7 = q5._2 ;
                var q8 = q5._3 ;
                var q9 = q5._4 ;
                // Counts the cells of each side's _2 list by walking _2 links until null. A null
                // field counts as length 0.
                int r8 = 0 ;
                var qa = r5 ;
                while ( qa != null )
                {
                    r8 += 1 ;
                    qa = qa._2 ;
                }
                int i3 = 0 ;
                qa = q7 ;
                while ( qa != null )
                {
                    i3 += 1 ;
                    qa = qa._2 ;
                }
                // If Globals.at.a reports the _2 counts differ, the values are unequal. Only when
                // they agree are the _4 counts compared the same way. Either mismatch returns
                // false before any renaming work.
                bool r9 = !Globals.at.a( r8 , i3) ;
                if ( !r9 )
                {
                    r8 = 0 ;
                    qa = r7 ;
                    while ( qa != null )
                    {
                        r8 += 1 ;
                        qa = qa._2 ;
                    }
                    i3 = 0 ;
                    qa = q9 ;
                    while ( qa != null )
                    {
                        i3 += 1 ;
                        qa = qa._2 ;
                    }
                    r9 = !Globals.at.a( r8 , i3) ;
                }
                if ( r9 )
                {
                    return false ;
                }
                // When Globals.ip rejects the two _3 fields, Globals.iq and Globals.ir build a
                // list for each side. Each cell is then fed, with the running list, into Clos_g.F
                // for this side's _4 list and into Clos_h.F for the other side's.
                if ( !Globals.ip( r6 , q8) )
                {
                    var qe = Globals.iq( Globals.hx , r6) ;
                    var qf = Globals.ir( r6 , qe , null) ;
                    var qg = Globals.ir( q8 , qe , null) ;
                    Fun qi = new Clos_g() ;
                    while ( qf != null )
                    {
                        r7 = qi.F( new Tuple2_ai( qf._1 , r7)) ;
                        qf = qf._2 ;
                    }
                    qi = new Clos_h() ;
                    while ( qg != null )
                    {
                        q9 = qi.F( new Tuple2_ai( qg._1 , q9)) ;
                        qg = qg._2 ;
                    }
                }
                // Does the same for the _1 fields, but rewrites both the _4 lists (through Clos_c
                // and Clos_d) and the _2 lists (through Clos_e and Clos_f). The _4 lists may by
                // now carry the previous block's rewrite.
                if ( !Globals.ip( r4 , q6) )
                {
                    var qd = Globals.iq( Globals.hx , r4) ;
                    var qr = Globals.ir( r4 , qd , null) ;
                    var qs = Globals.ir( q6 , qd , null) ;
                    Fun qi = new Clos_c() ;
                    var qw = qr ;
                    while ( qw != null )
                    {
                        r7 = qi.F( new Tuple2_ai( qw._1 , r7)) ;
                        qw = qw._2 ;
                    }
                    qi = new Clos_d() ;
                    qw = qs ;
                    while ( qw != null )
                    {
                        q9 = qi.F( new Tuple2_ai( qw._1 , q9)) ;
                        qw = qw._2 ;
                    }
                    qi = new Clos_e() ;
                    while ( qr != null )
                    {
                        r5 = qi.F( new Tuple2_ai( qr._1 , r5)) ;
                        qr = qr._2 ;
                    }
                    qi = new Clos_f() ;
                    qw = qs ;
                    while ( qw != null )
                    {
                        q7 = qi.F( new Tuple2_ai( qw._1 , q7)) ;
                        qw = qw._2 ;
                    }
                }
                // Pairs up the _4 lists with Globals.it and checks them with Globals.iu. The _2
                // lists are checked only if that passes.
                var t15_z = Globals.it( r7 , q9 , null) ;
                r9 = Globals.iu( this , t15_z) ;
                if ( r9 == false )
                {
                    return false ;
                }
                t15_z = Globals.it( r5 , q7 , null) ;
                r9 = Globals.iu( this , t15_z) ;
                return r9 ;
              }
              // Tag 4 is equal only when both Con2_d components are equal under Globals.av.c. The
              // first is checked first and short-circuits.
              case 4 :
              {
                Con2_d q10 = (Con2_d) r2 ;
                r2 = q10._1 ;
                Data r12 = q10._2 ;
                if ( r1.con == 4 )
                {
                    q10 = (Con2_d) r1 ;
                    r1 = q10._2 ;
                    var r10 = Globals.av.c( r2 , q10._1) ;
                    if ( r10 )
                    {
                        r10 = Globals.av.c( r12 , r1) ;
                        return r10 ;
                    }
                    else
                    {
                        return false ;
                    }
                }
                else
                {
                    return false ;
                }
              }
            }
        }
        /// <summary>
        /// Pairs the value with the shared Globals.fp object.
        /// </summary>
        internal override sealed Tuple2_x L( Data data)
        {
            var r1 = Globals.fp ;
            var r2 = new Tuple2_x( r1 , data) ;
            return r2 ;
        }
		/// <summary>
		/// Returns null, the empty Tuple2_ac list.
		/// </summary>
		internal override sealed Tuple2_ac q()
		{
			return null ;
		}
        /// <summary>
        /// Returns the larger of pair._1._5 and pair._2. For example, 7 and 3 give 7. On a tie both
        /// are the same value.
        /// </summary>
        internal override sealed int aj( Tuple2_as pair)
        {
            var r1 = pair._2 ;
            var r2 = pair._1._5 ;
            var r3 = r2 > r1 ;
            if ( r3 )
            {
                return r2 ;
            }
            else
            {
                return r1 ;
            }
        }
        /// <summary>
        /// Returns a copy of the name whose number comes from bumping the shared counter in
        /// Globals.hw._1. The old number is discarded. If the counter stood at 41, the result is
        /// (name._1, 42), and later calls get 43, 44 and so on, unless other code changes the
        /// counter.
        /// </summary>
        internal override sealed Tuple2_h B( Tuple2_h name)
        {
            var r1 = Globals.hw._1 ;
            r1 += 1 ;
            Globals.hw._1 = r1 ;
            r1 = Globals.hw._1 ;
            var r2 = name._1 ;
            var r3 = new Tuple2_h( r2 , r1) ;
            return r3 ;
        }
        /// <summary>
        /// True only for exactly 1.
        /// </summary>
        internal override sealed bool i( int code)
        {
            if ( code == 1 )
            {
                return true ;
            }
            else
            {
                return false ;
            }
        }
        /// <summary>
        /// Appends "_" plus Globals.iv's text for the number when it is positive. For example,
        /// ("x", 3) gives "x_" followed by iv(3). A zero or negative number leaves just "x".
        /// </summary>
        internal override sealed string v( Tuple2_h name)
        {
            string r1 = name._1 ;
            var r2 = name._2 ;
            var r3 = r2 > 0 ;
            if ( r3 )
            {
                var r4 = Globals.iv( r2) ;
                r4 = "_" + r4 ;
                r1 += r4 ;
                return r1 ;
            }
            else
            {
                r1 += "" ;
                return r1 ;
            }
        }
        /// <summary>
        /// Tests only the first component, through Globals.iw.
        /// </summary>
        internal override sealed bool af( Tuple2_f pair)
        {
            var r1 = pair._1 ;
            var r2 = Globals.iw( r1) ;
            return r2 ;
        }
        /// <summary>
        /// Wraps a name as a tag-0 Con2_a, the form that c and H compare by string and number.
        /// </summary>
        internal override sealed Data R( Tuple2_h name)
        {
            var r1 = name._1 ;
            var r2 = name._2 ;
            var r3 = new Con2_a( r1 , r2 , 0) ;
            return r3 ;
        }
        /// <summary>
        /// Renders as "{" + hv.v(first) + "}" + second. For example, if hv.v gives "a_2" and the
        /// second part is "t", the result is "{a_2}t".
        /// </summary>
        internal override sealed string x( Tuple2_af pair)
        {
            var r1 = pair._1 ;
            var r2 = Globals.hv.v( r1) ;
            r2 = "{" + r2 ;
            r2 += "}" ;
            var r3 = pair._2 ;
            r2 += r3 ;
            return r2 ;
        }
        /// <summary>
        /// Unpacks the nested first pair and passes its two parts to Globals.ix. The second
        /// component is ignored.
        /// </summary>
        internal override sealed Tuple2_ab Q( Tuple2_aa pair)
        {
            var r1 = pair._1 ;
            var r2 = r1._1 ;
            var r3 = r1._2 ;
            var r4 = Globals.ix( r2 , r3) ;
            return r4 ;
        }
		/// <summary>
		/// Returns null, used where an empty Tuple2_z list is meant.
		/// </summary>
		internal override sealed Tuple2_z m()
		{
			return null ;
		}
        /// <summary>
        /// Reorders (a, (b, c)) into (b, (a, c)).
        /// </summary>
        internal override sealed Tuple2_b h( Tuple2_y pair)
        {
            var r1 = pair._1 ;
            var r2 = pair._2 ;
            var r3 = r2._1 ;
            var r4 = r2._2 ;
            var r6 = new Tuple2_c( r1 , r4) ;
            var r5 = new Tuple2_b( r3 , r6) ;
            return r5 ;
        }
		/// <summary>
		/// Allocates a new pair of two nulls on every call, so results are never shared between
		/// callers.
		/// </summary>
		internal override sealed Tuple2_ae n()
		{
			var r1 = new Tuple2_ae( null , null) ;
			return r1 ;
		}
        /// <summary>
        /// Looks up pair._2._2 through pair._1.Y. A null answer counts as not found: it assigns
        /// Globals.aq, which Class_a.ToString appends, and throws the object held in Globals.gj.
        /// </summary>
        internal override sealed Tuple2_an X( Tuple2_am pair)
        {
            var r1 = pair._1 ;
            var r2 = pair._2 ;
            var r3 = r2._2 ;
            var r4 = r1.Y( r3) ;
            var r5 = r4 ;
            var r6 = r5 == null ;
            if ( r6 == false )
            {
                var r7 = r5._1 ;
                var r10 = r2._1 ;
                var r8 = new Tuple2_m( r7 , r10) ;
                var r9 = new Tuple2_an( r8 , r5._2) ;
                return r9 ;
            }
            else
            {
                Globals.aq = " at Real:839.34-49" ;
                throw Globals.gj ;
            }
        }
        /// <summary>
        /// Pairs are equal when their names match by string and number and Globals.aw.c accepts
        /// their second parts. The second check is skipped when the names differ.
        /// </summary>
        internal override sealed bool d( Tuple2_x first , Tuple2_x second)
        {
            var r1 = first._1 ;
            var r2 = second._1 ;
            var r3 = r1._1.Equals( r2._1) ;
            var r4 = r3 == false ;
            if ( r4 )
            {
                r4 = false ;
            }
            else
            {
                r4 = r1._2 == r2._2 ;
            }
            if ( r4 )
            {
                var r5 = first._2 ;
                var r6 = second._2 ;
                r3 = Globals.aw.c( r5 , r6) ;
                return r3 ;
            }
            else
            {
                return false ;
            }
        }
        /// <summary>
        /// Given an old name, a new name and a list, it returns the list unchanged when the two
        /// names are the same. Otherwise it builds a tag-0 value from the new name and passes a
        /// Clos_b holding the old name's parts and that value to Globals.iy with the list.
        /// </summary>
        internal override sealed Tuple2_j F( Tuple2_ai pair)
        {
            var r1 = pair._1 ;
            var r2 = r1._2 ;
            var r3 = r1._1 ;
            string r4 = r3._1 ;
            var r5 = r2._1 ;
            var r6 = r4.Equals( r5) ;
            var r7 = r6 == false ;
            if ( r7 )
            {
                r7 = false ;
            }
            else
            {
                r7 = r3._2 == r2._2 ;
            }
            var r8 = pair._2 ;
            if ( r7 )
            {
                return r8 ;
            }
            else
            {
                var r9 = r3._2 ;
                var r10 = r2._2 ;
                var r11 = new Con2_a( r5 , r10 , 0) ;
                var r12 = new Clos_b( r4 , r9 , r11) ;
                Fun r13 = r12 ;
                var r14 = Globals.iy( r13 , r8) ;
                return r14 ;
            }
        }
        /// <summary>
        /// Like R, it builds a Con2_a from the name, but with tag 2, then pairs it with the second
        /// component.
        /// </summary>
        internal override sealed Tuple2_ab P( Tuple2_x pair)
        {
            var r1 = pair._1 ;
            var r2 = r1._1 ;
            var r3 = r1._2 ;
            var r4 = new Con2_a( r2 , r3 , 2) ;
            var r5 = pair._2 ;
            var r6 = new Tuple2_ab( r4 , r5) ;
            return r6 ;
        }
        /// <summary>
        /// Lowercases ASCII capitals only. A character outside 'A' to 'Z' comes back unchanged,
        /// including non-ASCII capitals.
        /// </summary>
        internal override sealed char e( char ch)
        {
            var r1 = 'A' > ch ;
            if ( r1 )
            {
                r1 = true ;
            }
            else
            {
                r1 = false ;
            }
            if ( r1 )
            {
                return ch ;
            }
            else
            {
                r1 = ch > 'Z' ;
                if ( r1 )
                {
                    r1 = true ;
                }
                else
                {
                    r1 = false ;
                }
                if ( r1 )
                {
                    return ch ;
                }
                else
                {
                    // Upper and lower ASCII letters are 32 apart. For example, 'Q' (81) becomes
                    // 113, which is 'q'.
                    var r2 = ch + 32 ;
                    var r3 = (char) r2 ;
                    return r3 ;
                }
            }
        }
        /// <summary>
        /// Joins a linked list of characters into a string. A null list gives "" and a single cell
        /// skips the StringBuilder.
        /// </summary>
        internal override sealed string f( Tuple2_r chars)
        {
            var r1 = chars ;
            var r2 = r1 == null ;
            if ( r2 == false )
            {
                r2 = chars._2 == null ;
                if ( r2 == false )
                {
                    var r3 = new System.Text.StringBuilder() ;
                    while ( chars != null )
                    {
                        r3.Append( chars._1) ;
                        chars = chars._2 ;
                    }
                    var r4 = r3.ToString() ;
                    return r4 ;
                }
                else
                {
                    var r5 = chars._1 ;
                    var r6 = char.ToString( r5) ;
                    return r6 ;
                }
            }
            else
            {
                return "" ;
            }
        }
        /// <summary>
        /// Builds Globals.iz's text for the second part, then "/", then hv.v's text for the name.
        /// </summary>
        internal override sealed string y( Tuple2_x pair)
        {
            var r1 = pair._2 ;
            var r2 = Globals.iz( false , r1) ;
            r2 += "/" ;
            var r3 = pair._1 ;
            var r4 = Globals.hv.v( r3) ;
            r2 += r4 ;
            return r2 ;
        }
        internal override sealed Tuple2_h z( Tuple2_x pair)
        {
            var r1 = pair._1 ;
            return r1 ;
        }
        /// <summary>
        /// True only for '.'.
        /// </summary>
        internal override sealed bool T( char ch)
        {
            if ( ch == '.' )
            {
                return true ;
            }
            else
            {
                return false ;
            }
        }
        /// <summary>
        /// Name equality: the strings must match ordinally and the numbers must be equal.
        /// </summary>
        internal override sealed bool b( Tuple2_h first , Tuple2_h second)
        {
            var r1 = first._1 ;
            var r2 = second._1 ;
            var r3 = r1.Equals( r2) ;
            var r4 = r3 == false ;
            if ( r4 )
            {
                return false ;
            }
            else
            {
                r4 = first._2 == second._2 ;
                return r4 ;
            }
        }
        /// <summary>
        /// Wraps the second component's two parts in a tag-0 Con2_e inside a one-field Tuple1_c,
        /// keeping the first component alongside.
        /// </summary>
        internal override sealed Tuple2_g ae( Tuple2_ap pair)
        {
            var r1 = pair._2 ;
            var r2 = r1._1 ;
            var r3 = r1._2 ;
            var r4 = new Con2_e( r2 , r3 , 0) ;
            var r5 = new Tuple1_c( r4) ;
            var r6 = pair._1 ;
            var r7 = new Tuple2_g( r6 , r5) ;
            return r7 ;
        }
		internal override sealed Tuple2_ad o()
		{
			Tuple2_ad r1 = null ;
			return r1 ;
		}
        /// <summary>
        /// Reports a parse error. Fields _3 and _2 pick the wording: with both present it uses
        /// Globals.ja, with only _3 it says "deleting", and with only _2 it says "inserting". With
        /// neither, Globals.ja gets two nulls.
        /// </summary>
        internal override sealed void al( Tuple6_a error)
        {
            var r1 = error._3 ;
            var r2 = error._2 ;
            var r3 = r1 == null ;
            string r4 ;
            if ( r3 == false )
            {
                r3 = r2 == null ;
                if ( r3 == false )
                {
                    r4 = Globals.ja( r1 , r2) ;
                }
                else
                {
                    r4 = Globals.jb( r1) ;
                    r4 = "deleting " + r4 ;
                }
            }
            else
            {
                r3 = r2 == null ;
                if ( r3 == false )
                {
                    r4 = Globals.jb( r2) ;
                    r4 = "inserting " + r4 ;
                }
                else
                {
                    r4 = Globals.ja( r1 , r2) ;
                }
            }
            r4 = "syntax error: " + r4 ;
            var r5 = error._4 ;
            var r6 = error._6 ;
            var r7 = new Tuple2_l( r5 , r6) ;
            // The span from fields _4 and _6 goes through Globals.hi.u. Its three parts go with
            // the text to Globals.jc.
            var r8 = Globals.hi.u( r7) ;
            var r9 = r8._1 ;
            var r10 = r8._2 ;
            var r11 = r8._3 ;
            Globals.jc( r9 , r10 , r11 , r4) ;
        }
        internal Clos_a()
        {
        }
        /// <summary>
        /// Digs r5 out of pair._1._2._1._2._2 and uses it as both ends of a Tuple3_a with
        /// Globals.fi. It then hands a Clos_i holding that and the other parts to Globals.jd
        /// together with Globals.bz.
        /// </summary>
        internal override sealed Tuple2_aq ag( Tuple2_p pair)
        {
            var r1 = pair._1 ;
            var r2 = r1._2 ;
            var r3 = r2._1 ;
            var r4 = r3._2 ;
            var r5 = r4._2 ;
            var r6 = pair._2 ;
            var r7 = r1._1 ;
            var r8 = Globals.fi ;
            var r9 = new Tuple3_a( r8 , r5 , r5) ;
            var r10 = new Clos_i( r6 , r2 , r7 , r5 , r9) ;
            Fun r11 = r10 ;
            var r13 = Globals.bz ;
            var r12 = Globals.jd( r13 , r11) ;
            return r12 ;
        }
        /// <summary>
        /// Always false, whatever Fun is passed.
        /// </summary>
        internal override sealed bool an( Fun fn)
        {
            return false ;
        }
        /// <summary>
        /// Forwards both components to Globals.je along with the shared Globals.au.
        /// </summary>
        internal override sealed Tuple2_ac D( Tuple2_ah pair)
        {
            var r1 = pair._1 ;
            var r2 = pair._2 ;
            var r3 = Globals.au ;
            var r4 = Globals.je( r3 , r1 , r2) ;
            return r4 ;
        }
        /// <summary>
        /// Maps each tag to a new shape: 0 becomes a tag-1 Con2_a with the same name, 1 a tag-2
        /// Con1_a, and 2 the shared Globals.ge. Case 4 becomes a tag-5 Con2_d with the same two
        /// parts.
        /// </summary>
        internal override sealed Data E( Data data)
        {
            switch ( data.con )
            {
              case 0 :
              default :
              {
                Con2_a q1 = (Con2_a) data ;
                var q2 = q1._1 ;
                var r1 = q1._2 ;
                var r2 = new Con2_a( q2 , r1 , 1) ;
                return r2 ;
              }
              case 1 :
              {
                Con1_a q3 = (Con1_a) data ;
                var q2 = q3._1 ;
                var r2 = new Con1_a( q2 , 2) ;
                return r2 ;
              }
              case 2 :
              {
                var r3 = Globals.ge ;
                return r3 ;
              }
              // Passes this object to Globals.iy with each of the _2 and _4 lists. It rebuilds the
              // value as a Con3_a whose second and third parts are tag-4 Con2_c values. The first
              // of those always has null in front, where the _3 field sits for the second.
              case 3 :
              {
                Con4_a q4 = (Con4_a) data ;
                var r5 = q4._2 ;
                var r6 = Globals.iy( this , r5) ;
                var r7 = q4._4 ;
                r5 = Globals.iy( this , r7) ;
                var r8 = q4._1 ;
                var r9 = q4._3 ;
                var r10 = new Con2_c( r9 , r5 , 4) ;
                var r11 = new Con3_a( r8 , new Con2_c( null , r6 , 4) , r10 , 0) ;
                return r11 ;
              }
              case 4 :
              {
                Con2_d q5 = (Con2_d) data ;
                var q6 = q5._1 ;
                var q7 = q5._2 ;
                var r1 = new Con2_d( q6 , q7 , 5) ;
                return r1 ;
              }
            }
        }
        /// <summary>
        /// Wraps a start and end with Globals.fi in a Tuple3_a, tagged 0 in the outer pair.
        /// </summary>
        internal override sealed Tuple2_f t( Tuple2_l span)
        {
            var r1 = span._1 ;
            var r2 = span._2 ;
            var r3 = Globals.fi ;
            var r4 = new Tuple3_a( r3 , r1 , r2) ;
            var r5 = new Tuple2_f( 0 , r4) ;
            return r5 ;
        }
	}
	/// <summary>
	/// Builds a tag-4 Con2_d, the shape H's case 4 and E's case 4 take apart.
	/// </summary>
	internal sealed class Clos_aa : Fun
	{
		internal Fun _1 ;
		internal Fun _2 ;
		internal override sealed Data k()
		{
			// _2 is called first and its result becomes the first component. Swapping the calls
			// would change both the field order and the order of any side effects in k.
			var r1 = _2.k() ;
			var r2 = _1.k() ;
			var r3 = new Con2_d( r1 , r2 , 4) ;
			return r3 ;
		}
		internal Clos_aa( Fun _1 , Fun _2)
		{
			this._1 = _1 ;
			this._2 = _2 ;
		}
	}
	/// <summary>
	/// Builds a full tag-3 Con4_a, with every slot filled by a captured function.
	/// </summary>
	internal sealed class Clos_ab : Fun
	{
		internal Fun _1 ;
		internal Fun _2 ;
		internal Fun _3 ;
		internal Fun _4 ;
        internal Clos_ab( Fun _1 , Fun _2 , Fun _3 , Fun _4)
        {
            this._1 = _1 ;
            this._2 = _2 ;
            this._3 = _3 ;
            this._4 = _4 ;
        }
        /// <summary>
        /// The fields land reversed: _4's result fills the first slot and _1's the last. The j
        /// slots are lists that H counts by length.
        /// </summary>
        internal override sealed Data k()
        {
            var r1 = _4.q() ;
            var r2 = _3.j() ;
            var r3 = _2.q() ;
            var r4 = _1.j() ;
            var r5 = new Con4_a( r1 , r2 , r3 , r4 , 3) ;
            return r5 ;
        }
	}
	/// <summary>
	/// Offers three builders over the same captured functions. m and o each recurse through _1 to
	/// extend a list, which ends when _1 is an object whose override returns null, as Clos_a's
	/// does.
	/// </summary>
	internal sealed class Clos_ac : Fun
	{
		internal Fun _1 ;
		internal Fun _2 ;
		internal Fun _3 ;
        /// <summary>
        /// Calls _3.l and _2.k for the head, then _1.m for the tail.
        /// </summary>
        internal override sealed Tuple2_z m()
        {
            var r1 = _3.l() ;
            var r2 = _2.k() ;
            var r3 = _1.m() ;
            var r4 = new Tuple2_aa( r1 , r2) ;
            var r5 = new Tuple2_z( r4 , r3) ;
            return r5 ;
        }
        /// <summary>
        /// _3.k runs before _2.s, yet _2.s's result goes first in the head pair.
        /// </summary>
        internal override sealed Tuple2_ad o()
        {
            var r1 = _3.k() ;
            var r2 = _2.s() ;
            var r3 = _1.o() ;
            var r4 = new Tuple2_x( r2 , r1) ;
            var r5 = new Tuple2_ad( r4 , r3) ;
            return r5 ;
        }
        /// <summary>
        /// Leaves the first Con4_a slot null. The null-to-empty handling in C and the length loops
        /// in H take that in stride.
        /// </summary>
        internal override sealed Data k()
        {
            var r1 = _3.j() ;
            var r2 = _2.q() ;
            var r3 = _1.j() ;
            var r4 = new Con4_a( null , r1 , r2 , r3 , 3) ;
            return r4 ;
        }
        internal Clos_ac( Fun _1 , Fun _2 , Fun _3)
        {
            this._1 = _1 ;
            this._2 = _2 ;
            this._3 = _3 ;
        }
	}
	/// <summary>
	/// Same tag-3 shape with the second slot null. H counts it as an empty list of length 0.
	/// </summary>
	internal sealed class Clos_ad : Fun
	{
		internal Fun _1 ;
		internal Fun _2 ;
		internal Fun _3 ;
        internal override sealed Data k()
        {
            var r1 = _3.q() ;
            var r2 = _2.q() ;
            var r3 = _1.j() ;
            var r4 = new Con4_a( r1 , null , r2 , r3 , 3) ;
            return r4 ;
        }
        internal Clos_ad( Fun _1 , Fun _2 , Fun _3)
        {
            this._1 = _1 ;
            this._2 = _2 ;
            this._3 = _3 ;
        }
	}
	/// <summary>
	/// Leaves the third slot null. H passes it to Globals.ip and, on a mismatch, to Globals.iq and
	/// Globals.ir as is.
	/// </summary>
	internal sealed class Clos_ae : Fun
	{
		internal Fun _1 ;
		internal Fun _2 ;
		internal Fun _3 ;
        internal override sealed Data k()
        {
            var r1 = _3.q() ;
            var r2 = _2.j() ;
            var r3 = _1.j() ;
            var r4 = new Con4_a( r1 , r2 , null , r3 , 3) ;
            return r4 ;
        }
        internal Clos_ae( Fun _1 , Fun _2 , Fun _3)
        {
            this._1 = _1 ;
            this._2 = _2 ;
            this._3 = _3 ;
        }
	}
	/// <summary>
	/// Only the first and last slots are filled, and both middle slots are null.
	/// </summary>
	internal sealed class Clos_af : Fun
	{
		internal Fun _1 ;
		internal Fun _2 ;
        internal override sealed Data k()
        {
            var r1 = _2.q() ;
            var r2 = _1.j() ;
            var r3 = new Con4_a( r1 , null , null , r2 , 3) ;
            return r3 ;
        }
        internal Clos_af( Fun _1 , Fun _2)
        {
            this._1 = _1 ;
            this._2 = _2 ;
        }
	}
	/// <summary>
	/// Only the two list slots are filled, and the first and third slots are null.
	/// </summary>
	internal sealed class Clos_ag : Fun
	{
		internal Fun _1 ;
		internal Fun _2 ;
        internal Clos_ag( Fun _1 , Fun _2)
        {
            this._1 = _1 ;
            this._2 = _2 ;
        }
        internal override sealed Data k()
        {
            var r1 = _2.j() ;
            var r2 = _1.j() ;
            var r3 = new Con4_a( null , r1 , null , r2 , 3) ;
            return r3 ;
        }
	}
}
