/*
 * Holds helper routines for a checker, a lexer and a pretty printer. jt checks a proof term
 * against a goal, using the environment and substitution helpers jg, jz and ka. jw, kn and kj read
 * tokens from a lazily built token stream and write each forced token back into its cell, so a
 * cell is forced only once. ki parses signed integers and throws be on overflow. kw, kx, ky, kv
 * and lk turn a judgement into indented lines plus hoisted fN definitions. The rest are small list
 * and string utilities.
 */
using System;
using System.Text;

namespace ap
{
internal partial class Globals
{
/// <summary>
/// Checks the judgement (expression, type) against goal and gives true, or passes the failure to nn
/// with the rule's name. Case 4 rewrites judgement and location and loops instead of recursing.
/// </summary>
internal static bool jt(Tuple2_ad firstEnv, Tuple2_ad secondEnv, Data goal, Tuple3_d location, Tuple2_ab judgement){while(true){
Data type = judgement._2;
// Every branch needs the judgement's own type to pass aw.c against the goal first; a failure here
// gives false without calling nn.
bool ok = aw.c(type,goal);
if(!(ok))
{return false;}
Data exp = judgement._1;
switch(exp.con){case 1:{
Con2_d pair = exp as Con2_d;
return ob(firstEnv,secondEnv,goal,location,new Tuple2_ab(pair._1,pair._2));}
case 2:{
Con2_f lemma = exp as Con2_f;
Tuple2_j premises = lemma._1;
// A lemma is checked against the combined environment. Each premise in lemma._1 must be accepted
// by a Clos_dc built from jq's result.
Tuple2_ad lemmaEnv = oa(au,aw,firstEnv,secondEnv);
Tuple2_j known = jq(lemmaEnv);
// The arguments go to aw.c as goal then conclusion, the reverse of the order used at the top of
// the loop.
ok = aw.c(goal,lemma._2);
if(!(ok))
{return nn(firstEnv,secondEnv,goal,exp,location , "ProofChecker.checkExp: Lemma");}
Clos_dc knownCheck = new Clos_dc(known);
Fun isKnown = knownCheck;
ok = mq(isKnown,premises);
if(!(ok))
{return nn(firstEnv,secondEnv,goal,exp,location , "ProofChecker.checkExp: Lemma");}
return true;}
case 3:{
Con5_a subst = exp as Con5_a;
// The subst node carries an inner judgement, a type, a variable (name, index), a proof in _4 and
// the equation it proves in _5. The proof is checked first, with the equation as its goal.
judgement = subst._1;
type = subst._2;
Tuple2_h variable = subst._3;
Data equation = subst._5;
ok = jt(firstEnv,secondEnv,equation,location,subst._4);
if(!(ok))
{return nn(firstEnv,secondEnv,goal,exp,location , "ProofChecker.checkExp: T.SUBST-I");}
// Only an equation whose con is 4 is accepted. Its two sides are read as a Con2_d.
if(equation.con == 4)
{int index;
string name;
Data substituted;
Con2_d sides = equation as Con2_d;
equation = sides._2;
index = variable._2;
name = variable._1;
// The inner judgement must prove type with the variable replaced by the left side. The goal must
// then match type with the variable replaced by the right side.
substituted = jg(name,index,sides._1,type);
ok = jt(firstEnv,secondEnv,substituted,location,judgement);
if(!(ok))
{return nn(firstEnv,secondEnv,goal,exp,location , "ProofChecker.checkExp: T.SUBST-I");}
type = jg(name,index,equation,type);
ok = aw.c(goal,type);
return ok || nn(firstEnv,secondEnv,goal,exp,location , "ProofChecker.checkExp: T.SUBST-I");}
return nn(firstEnv,secondEnv,goal,exp,location , "ProofChecker.checkExp: T.SUBST-I");}
case 4:{
Con2_g located = exp as Con2_g;
Tuple2_ad keptFirst = firstEnv;
Tuple2_ad keptSecond = secondEnv;
Data keptGoal = goal;
Tuple3_d innerLocation = located._2;
// Keeps the current type and goal and only moves to the inner expression and its location. The
// kept variables copy the parameters back unchanged.
judgement = new Tuple2_ab(located._1,type);
location = innerLocation;
goal = keptGoal;
secondEnv = keptSecond;
firstEnv = keptFirst;
continue;}}
// Any other constructor is treated as a variable reference, looked up with jo by (name, index).
Con2_a reference = exp as Con2_a;
Tuple2_ad env = oa(au,aw,firstEnv,secondEnv);
Tuple1_c found = jo(au,new Tuple2_h(reference._1,reference._2),env);
// A null lookup result means the variable is unknown, so rule T.ENV fails.
ok = found == null;
if(!(ok))
{ok = aw.c(found._1,goal);
return ok || nn(firstEnv,secondEnv,goal,exp,location , "ProofChecker.checkExp: T.ENV");}
return nn(firstEnv,secondEnv,goal,exp,location , "ProofChecker.checkExp: T.ENV");
}}
		
		
	
/// <summary>
/// Never gives false: when oz rejects the judgement it sets aq and throws TypeError carrying the
/// environment and a new copy of the judgement.
/// </summary>
internal static bool ju(Tuple2_ad env, Tuple2_ab judgement){judgement = new Tuple2_ab(judgement._1,judgement._2);
bool valid = oz(env,judgement);
if(!(valid))
{aq = " at FunTypeChecker:101.48-78";
throw new ao.FunTypeChecker.TypeError(new Tuple2_bg(env,judgement));}
return true;
}
		
		
	
internal static Tuple2_j jv(Fun mapper, Tuple2_ac items){return pg(mapper,items);}
		
		
	
/// <summary>
/// Takes count tokens from the cursor in state, starting at the cursor token's line. It hands them
/// in order, with the advanced cursor and the end column of the last token taken, to kj. It gives
/// null if a token of kind 1 comes first.
/// </summary>
internal static Tuple2_aq jw(int count, Tuple2_p state){int indent = state._2;
Tuple2_d pair = state._1;
Tuple2_g cursor = pair._2;
Tuple2_e context = pair._1;
Tuple3_a position = cursor._1._2;
int savedCount = count;
int startLine = position._2;
Tuple2_ar taken;
int line;
int endColumn = position._3;
line = startLine;
taken = null;
count = savedCount;
while( true ){
Tuple2_ar ordered;
bool stop;
// taken is built newest first, so it is reversed here. With count 2 and tokens A, B, taken is B::A
// and ordered is A::B.
if(count == 0)
{Tuple2_ar pending = taken;
ordered = null;
taken = pending;
while( true ){
stop = taken == null;
if(stop)
{break;}
Tuple2_ar rest = taken._2;
ordered = new Tuple2_ar(taken._1,ordered);
taken = rest;}
return kj(indent,null,cursor,ordered,context,line,endColumn);}
Tuple2_f token = cursor._1;
position = token._2;
// A kind-1 token ends the loop, and the method gives null rather than a partial result.
if(token._1 == 1){
stop = true;}else{
stop = false;}
if(stop)
{break;}
endColumn = position._3;
Tuple1_c next = cursor._2;
count--;
taken = new Tuple2_ar(token,taken);
Data node = next._1;
// A Con1_b cell is forced with U(), and the cell is overwritten with the ready Con2_e. The new
// tail cell holds the same lazy node, so the next step forces it again.
if(node.con == 1)
{Con1_b lazy = node as Con1_b;
token = lazy._1.U();
Tuple1_c cell = new Tuple1_c(node);
next._1 = new Con2_e(token,cell,0);
int keptCount = count;
Tuple2_ar keptTaken = taken;
int keptLine = line;
int keptColumn = endColumn;
cursor = new Tuple2_g(token,cell);
endColumn = keptColumn;
line = keptLine;
taken = keptTaken;
count = keptCount;}else{
Con2_e ready = node as Con2_e;
int keptCount = count;
Tuple2_ar keptTaken = taken;
int keptLine = line;
int keptColumn = endColumn;
cursor = new Tuple2_g(ready._1,ready._2);
endColumn = keptColumn;
line = keptLine;
taken = keptTaken;
count = keptCount;}
}
return null;
}
		
		
	
internal static Tuple2_ac jx(Fun predicate, Tuple2_ac items){return mr(predicate,items);}
		
		
	
/// <summary>
/// Gives true as soon as predicate.N accepts an item and false for an empty list. Items are tested
/// front to back.
/// </summary>
internal static bool jy(Fun predicate, Tuple2_j items){while( true ){
bool found = items == null;
if(found)
{return false;}
found = predicate.N(items._1);
if(found)
{break;}
Fun current = predicate;
items = items._2;
predicate = current;}
return true;}
		
		
	
/// <summary>
/// Replaces the variable (name, index) by replacement in target. Con 2 terms are kept unchanged.
/// </summary>
internal static Data jz(string name, int index, Data replacement, Data target){switch(target.con){case 1:{
Con2_b applied = target as Con2_b;
Tuple2_h head = applied._1;
Tuple2_j args = applied._2;
// A match needs both the string name and the index to be equal; a matching name with a different
// index is left as is.
bool same = head._1.Equals((object)name);
if(!(same))
{same = false;}else{
same = head._2 == index;}
if(!(same))
{Clos_di substitution = new Clos_di(replacement,index,name);
Fun substitute = substitution;
args = iy(substitute,args);
return new Con2_b(head,args,1);}
// A con-1 node whose head is the variable being replaced cannot be substituted: aq is set and gb
// is thrown.
aq = " at FunTypeChecker:43.27-82";
throw gb;}
case 2:{
return target;}}
Con2_a variable = target as Con2_a;
int variableIndex = variable._2;
bool matches = variable._1.Equals((object)name);
if(!(matches))
{matches = false;}else{
matches = variableIndex == index;}
if(!(matches))
{return target;}
return replacement;}
		
		
	
/// <summary>
/// Substitutes into types. Con 1 and con 3 are kept, con 2 and con 5 hand their parts to jz, and
/// con 4 and the default Con3_a map or recurse after a clash check.
/// </summary>
internal static Data ka(string name, int index, Data replacement, Data target){switch(target.con){case 1:{
return target;}
case 2:{
Con1_a wrapped = target as Con1_a;
replacement = jz(name,index,replacement,wrapped._1);
return new Con1_a(replacement,2);}
case 3:{
return target;}
case 4:{
Con2_c applied = target as Con2_c;
Tuple2_ac bound = applied._1;
Tuple2_j items = applied._2;
// jx keeps the binders that the check built from ig.C(replacement) accepts. Any survivor throws gc
// before anything is substituted.
Tuple2_ac free = ig.C(replacement);
Clos_dk check = new Clos_dk(free);
Fun clash = check;
free = jx(clash,bound);
bool ok = free == null;
if(!(ok))
{ok = false;}else{
ok = true;}
if(!(ok))
{aq = " at FunTypeChecker:54.18-56";
throw gc;}
Clos_dl substitution = new Clos_dl(replacement,index,name);
Fun substitute = substitution;
items = iy(substitute,items);
return new Con2_c(bound,items,4);}
case 5:{
Con2_d pair = target as Con2_d;
// replacement is overwritten only after its last use as an input, so both sides see the original
// value.
target = jz(name,index,replacement,pair._1);
replacement = jz(name,index,replacement,pair._2);
return new Con2_d(target,replacement,5);}}
Con3_a binding = target as Con3_a;
Tuple2_ac binders = binding._1;
target = binding._2;
Data body = binding._3;
Tuple2_ac freeVars = ig.C(replacement);
Clos_dj clashCheck = new Clos_dj(freeVars);
Fun clashes = clashCheck;
freeVars = jx(clashes,binders);
bool noClash = freeVars == null;
if(!(noClash))
{aq = " at FunTypeChecker:58.18-56";
throw gc;}
// Both the Con3_a type part and its body are substituted with the original replacement, and the
// result has con 0.
target = ka(name,index,replacement,target);
replacement = ka(name,index,replacement,body);
return new Con3_a(binders,target,replacement,0);}
		
		
	
/// <summary>
/// Runs the scanners in order from position, each one on where the previous one stopped, and
/// joins what they read. A scanner that finds nothing makes Clos_a.X throw gj, and the whole scan
/// gives null.
/// </summary>
internal static Tuple2_h kb(Tuple2_a scanners, int position){Fun step = new Clos_a();
Tuple2_an read = new Tuple2_an(null,position);
try{
while( scanners != null ){
read = step.X(new Tuple2_am(scanners._1,read));
scanners = scanners._2;}}
catch(ao.Real.FOUNDNONE){
return null;}
Tuple2_m pieces = null;
for( Tuple2_m piece = read._1; piece != null; piece = piece._2 ){
pieces = new Tuple2_m(piece._1,pieces);}
return new Tuple2_h(lw(pieces),read._2);}
		
		
	
/// <summary>
/// Appends second after first by rebuilding first's cells; second is shared, not copied. Recursion
/// depth is first's length.
/// </summary>
internal static Tuple2_aq kc(Tuple2_aq first, Tuple2_aq second){bool isEmpty = first == null;
if(!(isEmpty))
{second = kc(first._2,second);
return new Tuple2_aq(first._1,second);}
return second;}
		
		
	
/// <summary>
/// Accepts 0 through 65535 only. Anything outside sets aq and throws ba.
/// </summary>
internal static char kd(int code){bool outOfRange = code < 0;
if(!(outOfRange))
{outOfRange = code > 65535;
if(!(outOfRange))
{return (char)code;}
aq = " at PrimUtils_:562.9-18";
throw ba;}
aq = " at PrimUtils_:562.9-18";
throw ba;}
		
		
	
/// <summary>
/// Turns (line, column) into a location with hi.u and reports the message, prefixed "lexer failure:
/// ", through jc.
/// </summary>
internal static void ke(int line, int column, string message){Tuple3_d location = hi.u(new Tuple2_l(line,column));
message = string.Concat("lexer failure: ",message);
jc(location._1,location._2,location._3,message);}
		
		
	
/// <summary>
/// Maps every char through mapper.e; the builder is sized to the input length, and empty text gives
/// "".
/// </summary>
internal static string kf(Fun mapper, string text){int length = text.Length;
StringBuilder builder = new StringBuilder(length);
int index = 0;
while( true ){
bool done = index == length;
if(done)
{break;}
char ch = text[index];
ch = mapper.e(ch);
builder.Append(ch);
index++;}
text = builder.ToString();
return text;}
		
		
	
/// <summary>
/// Empty lists give "" and a single char uses char.ToString. Longer lists are appended in order.
/// </summary>
internal static string kg(Tuple2_r chars){bool empty = chars == null;
if(!(empty))
{empty = chars._2 == null;
StringBuilder builder;
string text;
if(!(empty))
{builder = new StringBuilder();
while( true ){
empty = chars == null;
if(empty)
{break;}
builder.Append(chars._1);
chars = chars._2;}
text = builder.ToString();
return text;}
text = char.ToString(chars._1);
return text;}
return "";}
		
		
	
/// <summary>
/// True for '\t' through '\r' (9 to 13) and for ' '. For example 'A' (65) fails both the range and
/// the space test.
/// </summary>
internal static bool kh(char ch){bool inRange = '\t' > ch;
if(!(inRange))
{inRange = true;}else{
inRange = false;}
if(!(inRange))
{return ch == ' ';}
inRange = ch > '\r';
if(!(inRange))
{inRange = true;}else{
inRange = false;}
return inRange || ch == ' ';}
		
		
	
/// <summary>
/// Parses an optional sign and digits after leading whitespace. It gives null when no digit
/// follows, stops silently at the first non-digit, and throws be when the value leaves int's range.
/// </summary>
internal static Tuple1_e ki(string text){int length = text.Length;
Clos_r reader = new Clos_r(text,length);
Fun next = reader;
Fun first = next;
Tuple2_bb sign;
int pos = 0;
next = first;
bool flag;
Tuple2_av step;
int index;
int digit;
char ch;
while( true ){
// Whitespace is skipped only before the sign: '+' gives positive, '~' or '-' give negative, and
// any other char starts unsigned at its own position.
step = next.g(pos);
flag = step == null;
if(flag)
{sign = new Tuple2_bb(false,pos);
break;}
ch = step._1;
char symbol = ch;
if(ch == '+')
{sign = new Tuple2_bb(false,step._2);
break;}
if(symbol == '~')
{sign = new Tuple2_bb(true,step._2);
break;}
if(symbol == '-')
{sign = new Tuple2_bb(true,step._2);
break;}
flag = kh(ch);
if(!(flag))
{sign = new Tuple2_bb(false,pos);
break;}
Fun current = next;
pos = step._2;
next = current;}
pos = sign._2;
flag = pos < length;
if(!(flag))
{flag = true;}else{
flag = false;}
if(!(flag))
{ch = text[pos];
pos++;
step = new Tuple2_av(ch,pos);}else{
step = null;}
// of gives a negative value for a non-digit, which makes the whole parse give null, as with "-"
// alone or "- 5".
flag = step == null;
if(!(flag))
{int value = of(step._1,0);
flag = value < 0;
if(!(flag))
{index = step._2;
if(!(sign._1))
{while( true ){
flag = index < length;
if(!(flag))
{flag = true;}else{
flag = false;}
if(!(flag))
{ch = text[index];
index++;
step = new Tuple2_av(ch,index);}else{
step = null;}
flag = step == null;
if(flag)
{break;}
digit = of(step._1,0);
flag = digit < 0;
if(flag)
{break;}
// Checking before multiplying stops values above 214748364. A value of exactly 214748364 followed
// by 8 or 9 can still wrap in an unchecked context.
flag = value > 214748364;
if(flag)
{aq = " at Utils_:350.28-50";
throw be;}
value *= 10;
value += digit;
int updated = value;
index = step._2;
value = updated;}
// Catches that wrap: "2147483648" gives 2147483640 + 8, which goes negative and throws be.
flag = value < 0;
if(!(flag))
{return new Tuple1_e(value);}
aq = " at Utils_:336.53-75";
throw be;}
// Negative numbers are built downward, so -2147483648 fits: -2147483640 - 8. "-2147483649" wraps
// to a positive value and throws at the end.
value = -value;
while( true ){
flag = index < length;
if(!(flag))
{flag = true;}else{
flag = false;}
if(!(flag))
{ch = text[index];
index++;
step = new Tuple2_av(ch,index);}else{
step = null;}
flag = step == null;
if(flag)
{break;}
digit = of(step._1,0);
flag = digit < 0;
if(flag)
{break;}
flag = value < -214748364;
if(flag)
{aq = " at Utils_:375.28-50";
throw be;}
value *= 10;
value -= digit;
int updated = value;
index = step._2;
value = updated;}
flag = value > 0;
if(!(flag))
{return new Tuple1_e(value);}
aq = " at Utils_:361.53-75";
throw be;}
return null;}
return null;}
		
		
	
/// <summary>
/// Measures how much room a candidate has and gives a one-element list holding a Tuple6_a, or null
/// when the room is too small.
/// </summary>
internal static Tuple2_aq kj(int indent, Tuple2_ar prefix, Tuple2_g cursor, Tuple2_ar tokens, Tuple2_e context, int line, int endColumn){Clos_a check = new Clos_a();
cursor = nz(check,cursor,prefix);
Tuple2_ar start = prefix;
Tuple2_ar walk;
int width = 0;
walk = start;
bool flag;
while( true ){
flag = walk == null;
if(flag)
{break;}
width++;
walk = walk._2;}
// The width passed to mw is indent plus prefix length minus token count plus 31. With indent 2, no
// prefix and 3 tokens it is 30.
width = indent + width;
Tuple2_ar tokenStart = tokens;
int spare = 0;
walk = tokenStart;
while( true ){
flag = walk == null;
if(flag)
{break;}
spare++;
walk = walk._2;}
width -= spare;
width += 30;
width++;
Tuple5_a result = mw(cursor,context,bm,width);
Tuple1_c tail = result._5;
// The room is 29 minus result._4. When the tail's con is 3 and result._4 is at most 29, the room
// is 30 instead. A result._4 of 20 gives 9.
flag = tail == null;
if(!(flag))
{if(tail._1.con == 3)
{width = result._4;
spare = 30 - width;
spare--;
flag = spare < 0;
if(!(flag))
{flag = true;}else{
flag = false;}
if(!(flag))
{width = 30 - width;
width--;}else{
width = 30;}}else{
width = 30 - result._4;
width--;}}else{
width = 30 - result._4;
width--;}
check = new Clos_a();
Clos_a predicate = check;
walk = prefix;
Fun test = predicate;
// Looks for any prefix token that Clos_a's af accepts; the loop ends with flag false if none does.
while( true ){
flag = walk == null;
if(flag)
{flag = false;
break;}
flag = test.af(walk._1);
if(flag)
{break;}
Fun current = test;
walk = walk._2;
test = current;}
if(!(flag))
{spare = 0;}else{
spare = 3;}
// The room must be at least 1, or at least 4 when such a prefix token exists. A result._4 of 29
// therefore gives room 0 and null.
spare = 1 + spare;
flag = width < spare;
if(!(flag))
{flag = true;}else{
flag = false;}
if(!(flag))
{return null;}
return new Tuple2_aq(new Tuple6_a(indent,prefix,tokens,line,width,endColumn),null);}
		
		
	
internal static Tuple2_m kk(Fun mapper, Tuple2_ac items){return mu(mapper,items);}
		
		
	
/// <summary>
/// Joins the strings with separator between them: an empty list gives "" and one item gives itself.
/// </summary>
internal static string kl(string separator, Tuple2_m items){bool empty = items == null;
if(!(empty))
{Tuple2_m rest = items._2;
empty = rest == null;
if(!(empty))
{empty = rest._2 == null;
if(!(empty))
{StringBuilder builder = new StringBuilder(items._1);
items = rest;
while( true ){
empty = items == null;
if(empty)
{break;}
builder.Append(separator);
builder.Append(items._1);
items = items._2;}
separator = builder.ToString();
return separator;}
// Two items are joined directly, and separator is reused to hold the result: "a", "b" with ", "
// gives "a, b".
separator = items._1 + separator;
separator += rest._1;
return separator;}
return items._1;}
return "";}
		
		
	
internal static Tuple2_m km(Fun mapper, Tuple2_j items){return nh(mapper,items);}
		
		
	
/// <summary>
/// Matches tokens against the list of kinds in order, advancing and memoizing the cursor as jw
/// does. Any mismatch gives null.
/// </summary>
internal static Tuple4_a kn(Tuple2_i kinds, Tuple2_g cursor){bool empty = kinds == null;
Tuple2_i rest;
Tuple2_f token;
Tuple3_a position;
Tuple1_c next;
Data node;
Tuple4_a tailResult;
Con1_b lazy;
Tuple2_f forced;
Tuple1_c cell;
Con2_e ready;
if(!(empty))
{rest = kinds._2;
empty = rest == null;
if(!(empty))
{token = cursor._1;
position = token._2;
empty = kinds._1 == token._1;
if(!(empty))
{return null;}
next = cursor._2;
node = next._1;
if(node.con == 1)
{lazy = node as Con1_b;
forced = lazy._1.U();
cell = new Tuple1_c(node);
next._1 = new Con2_e(forced,cell,0);
cursor = new Tuple2_g(forced,cell);}else{
ready = node as Con2_e;
cursor = new Tuple2_g(ready._1,ready._2);}
tailResult = kn(rest,cursor);
empty = tailResult == null;
if(!(empty))
{return new Tuple4_a(new Tuple2_ar(token,tailResult._1),position._2,tailResult._3,tailResult._4);}
return null;}
token = cursor._1;
position = token._2;
empty = kinds._1 == token._1;
if(!(empty))
{return null;}
next = cursor._2;
node = next._1;
if(node.con == 1)
{lazy = node as Con1_b;
forced = lazy._1.U();
cell = new Tuple1_c(node);
next._1 = new Con2_e(forced,cell,0);
cursor = new Tuple2_g(forced,cell);}else{
ready = node as Con2_e;
cursor = new Tuple2_g(ready._1,ready._2);}
return new Tuple4_a(new Tuple2_ar(token,null),position._2,position._3,cursor);}
// An empty kinds list matches nothing and reports the current token's line twice, with the cursor
// unchanged.
int line = cursor._1._2._2;
return new Tuple4_a(null,line,line,cursor);}
		
		
	
/// <summary>
/// Builds one token for each kind, all sharing the same position, in the order of kinds.
/// </summary>
internal static Tuple2_ar ko(Tuple3_a position, Tuple2_i kinds){bool empty = kinds == null;
if(!(empty))
{Tuple2_ar rest = ko(position,kinds._2);
return new Tuple2_ar(new Tuple2_f(kinds._1,position),rest);}
return null;}
		
		
	
/// <summary>
/// Nests depth layers of Con2_b headed by bs around bq. Depth 2 gives bs(bs(bq)), and depth 0 gives
/// bq.
/// </summary>
internal static Data kp(int depth){bool isZero = depth == 0;
if(!(isZero))
{depth--;
Data inner = kp(depth);
return new Con2_b(bs,new Tuple2_j(inner,null),1);}
return bq;}
		
		
	
/// <summary>
/// Builds text for each environment entry in order: key, "/", the folded Clos_e selection of later
/// entries, bracketed argument names, then the value in braces.
/// </summary>
internal static string kq(Tuple2_j args, Tuple2_ad env){bool empty = env == null;
if(!(empty))
{Tuple2_ad rest = env._2;
Tuple2_x entry = env._1;
Tuple2_h key = entry._1;
string text = hv.v(key);
text = string.Concat(" <: {",text);
text += "/";
Clos_e selector = new Clos_e();
Tuple2_ac selected = kr(selector,rest);
empty = selected == null;
if(!(empty))
{empty = false;}else{
empty = true;}
string part;
Data value;
Clos_a mapper;
Tuple2_m names;
string joined;
Clos_co substitution;
Fun substitute;
if(!(empty))
{Clos_d folder = new Clos_d();
part = ks(folder,"",selected);}else{
part = "";}
value = entry._2;
mapper = new Clos_a();
names = km(mapper,args);
joined = kl(", ",names);
part += "[";
part += joined;
part += "]";
text += part;
text += "}{";
part = iz(true,value);
text += part;
text += "}";
// After an entry is printed, its value is substituted for its key in args, so later entries print
// the rewritten arguments.
substitution = new Clos_co(value,key._2,key._1);
substitute = substitution;
args = iy(substitute,args);
part = kq(args,rest);
text += part;
return text;}
return "";}
		
		
	
internal static Tuple2_ac kr(Fun selector, Tuple2_ad env){return ng(selector,env);}
		
		
	
/// <summary>
/// Folds from the right: for items a, b and seed s the result is combine.x(a, combine.x(b, s)).
/// </summary>
internal static string ks(Fun combine, string seed, Tuple2_ac items){bool empty = items == null;
if(!(empty))
{seed = ks(combine,seed,items._2);
return combine.x(new Tuple2_af(items._1,seed));}
return seed;}
		
		
	
/// <summary>
/// Joins groups with the separator list between each pair: g1, sep, g2, sep, g3. An empty list
/// gives null and one group gives itself.
/// </summary>
internal static Tuple2_m kt(Tuple2_m separator, Tuple2_bj groups){bool empty = groups == null;
if(!(empty))
{Tuple2_bj rest = groups._2;
empty = rest == null;
if(!(empty))
{Tuple2_m tail = kt(separator,rest);
separator = ku(separator,tail);
return ku(groups._1,separator);}
return groups._1;}
return null;}
		
		
	
/// <summary>
/// Same appending scheme as kc for Tuple2_m: first's cells are rebuilt and second is shared.
/// </summary>
internal static Tuple2_m ku(Tuple2_m first, Tuple2_m second){bool isEmpty = first == null;
if(!(isEmpty))
{second = ku(first._2,second);
return new Tuple2_m(first._1,second);}
return second;}
		
		
	
/// <summary>
/// Resetting ie._1 makes the definition names start again at f1. The output is the hoisted
/// definitions, an empty line, then the "val main =" block.
/// </summary>
internal static Tuple2_m kv(Data left, Data right){ie._1 = 0;
Tuple2_bw result = kw(0,new Tuple2_ab(left,right));
Tuple2_m first = kx(result._2);
Tuple2_m second = ky(result._1);
return ku(first,new Tuple2_m("",second));}

		
		
	
/// <summary>
/// FunPrettyPrinter: prints the judgement (term, type) as lines indented by ll(depth), with the
/// definitions hoisted out of it, oldest first. A lambda, together with the lambdas that are its
/// body, becomes the definition "fun fN (x (* : T *)) ... =", N counted by ie, and prints as fN;
/// a chain of lets prints as one let ... in ... end. Any other term is one line, open +
/// children joined by separator + close, unless its last child takes several lines: then that
/// child goes below, one level deeper, and close gets a line of its own.
/// </summary>
internal static Tuple2_bw kw(int depth, Tuple2_ab judgement){Data term = judgement._1;
Data type = judgement._2;
string indent = ll(depth);
Clos_c printer = new Clos_c();
Tuple2_m lines = null;
Tuple2_bh newest = null;
Tuple2_al children = null;
string open = "";
string separator = ", ";
string close = "";
Tuple2_bw part;
Tuple2_bh item;
switch(term.con){case 1:{
open = "0";
break;}
case 2:{
Con2_a variable = term as Con2_a;
open = hv.v(new Tuple2_h(variable._1,variable._2));
break;}
case 3:{
Con3_e iteration = term as Con3_e;
open = "iter (";
close = ")";
children = new Tuple2_al(iteration._1,new Tuple2_al(iteration._2,new Tuple2_al(iteration._3,null)));
break;}
case 4:
case 12:{
Con3_f application = term as Con3_f;
separator = " ";
if(!(application._2 == null))
{separator = " (* {" + kl(", ",km(printer,application._2)) + "} *) ";}
children = new Tuple2_al(application._1,new Tuple2_al(application._3,null));
break;}
case 5:{
string parameters = "";
while(term.con == 5){Con2_l lambda = term as Con2_l;
// Type variables of each arrow in the lambda chain are printed as a (* {...} *) comment before
// that lambda's parameters.
if(type.con == 0)
{Con3_a arrow = type as Con3_a;
if(!(arrow._1 == null))
{parameters += " (* {" + kl(", ",kk(hv,arrow._1)) + "} *)";}}
parameters += " (" + kl(", ",lm(printer,lambda._1)) + ")";
type = lambda._2._2;
term = lambda._2._1;}
// The body is printed at depth 1 whatever the current depth, since it goes into its own
// definition. Its hoisted definitions are pushed before this one, so inner lambdas come first and
// get smaller numbers.
part = kw(1,new Tuple2_ab(term,type));
for(item = part._2; !(item == null); item = item._2){newest = new Tuple2_bh(item._1,newest);}
ie._1 = ie._1 + 1;
open = "f" + iv(ie._1);
newest = new Tuple2_bh(new Tuple2_bi(open,parameters + " =\n" + kl("\n",part._1)),newest);
break;}
case 6:
case 7:{
Con2_d inner = term as Con2_d;
open = "succ(";
if(term.con == 7)
{open = "pred(";}
close = ")";
children = new Tuple2_al(new Tuple2_ab(inner._1,inner._2),null);
break;}
case 8:{
Con2_f lemma = term as Con2_f;
open = kl(", ",km(ic,lemma._1));
if(!(lemma._1 == null))
{open += " ";}
open = "lemma (* " + open + "|- " + ic.w(lemma._2) + " *)";
break;}
case 9:{
Con2_k tuple = term as Con2_k;
open = "(";
if(!(tuple._1 == null))
{open = "(* {" + kl(", ",km(printer,tuple._1)) + "} *) (";}
close = ")";
children = tuple._2;
break;}
case 10:{
// A chain of lets shares one "let". Each binding becomes a "val" line at depth+1, and its value is
// printed at depth+2.
lines = new Tuple2_m(indent + "let",null);
while(term.con == 10){Con3_d binding = term as Con3_d;
string pattern = "(" + kl(", ",lm(printer,binding._1)) + ")";
Data boundType = binding._2._2;
if(boundType.con == 4)
{Con2_c existential = boundType as Con2_c;
if(!(existential._1 == null))
{pattern = "(* {" + kl(", ",kk(hv,existential._1)) + "} *) " + pattern;}}
pattern = ll(depth + 1) + "val " + pattern + " =";
part = kw(depth + 2,binding._2);
for(item = part._2; !(item == null); item = item._2){newest = new Tuple2_bh(item._1,newest);}
// A value that takes several lines goes below its val line; a one-line value is trimmed and placed
// on the val line itself.
if(!(part._1._2 == null))
{lines = ku(lines,new Tuple2_m(pattern,part._1));}else{
lines = ku(lines,new Tuple2_m(pattern + " " + part._1._1.TrimStart(),null));}
type = binding._3._2;
term = binding._3._1;}
part = kw(depth + 1,new Tuple2_ab(term,type));
for(item = part._2; !(item == null); item = item._2){newest = new Tuple2_bh(item._1,newest);}
lines = ku(lines,new Tuple2_m(indent + "in",ku(part._1,new Tuple2_m(indent + "end",null))));
break;}
case 11:{
Con4_c substitution = term as Con4_c;
open = "subst (* \\" + hv.v(substitution._3) + ". " + ic.w(substitution._2) + " *) (";
close = ")";
children = new Tuple2_al(substitution._4,new Tuple2_al(substitution._1,null));
break;}
case 13:{
Con2_m label = term as Con2_m;
open = "label " + hv.v(label._1) + " in ";
children = new Tuple2_al(label._2,null);
break;}
case 0:
default:{
open = iv(ph(term,type));
break;}}
// Only terms that did not fill lines themselves (every case except let) are built from open,
// children and close here.
if(lines == null)
{open = indent + open;
while(!(children == null)){part = kw(depth + 1,children._1);
for(item = part._2; !(item == null); item = item._2){newest = new Tuple2_bh(item._1,newest);}
children = children._2;
// Each child is flattened onto the open line with spaces, unless it is the last child and takes
// several lines. For example succ of x at depth 0 gives "succ(x)".
if(!(children == null && !(part._1._2 == null)))
{for(Tuple2_m line = part._1; !(line == null); line = line._2){open += line._1.TrimStart();
if(!(line._2 == null))
{open += " ";}}
if(!(children == null))
{open += separator;}}else{
// The last multi-line child keeps its own lines, and close goes on a new line at this indent
// unless close is empty.
Tuple2_m below = part._1;
if(!(close == ""))
{below = ku(below,new Tuple2_m(indent + close,null));}
lines = new Tuple2_m(open.TrimEnd(),below);}}
if(lines == null)
{lines = new Tuple2_m(open + close,null);}}
// newest is a stack with the latest definition on top; reversing it gives the oldest-first list
// that callers expect.
Tuple2_bh definitions = null;
while(!(newest == null)){definitions = new Tuple2_bh(newest._1,definitions);
newest = newest._2;}
return new Tuple2_bw(lines,definitions);}
		
		
	
/// <summary>
/// Prints the definitions hoisted by kw in order, each as "fun " + name + text with text split at
/// its line breaks, and an empty line between two definitions.
/// </summary>
internal static Tuple2_m kx(Tuple2_bh definitions){bool empty = definitions == null;
// Recursion prints later definitions first, so the empty separator line is added only when another
// definition follows.
if(!(empty))
{Tuple2_m rest = kx(definitions._2);
empty = rest == null;
if(!(empty))
{rest = new Tuple2_m("",rest);}
string[] parts = ("fun " + definitions._1._1 + definitions._1._2).Split('\n');
// Walking the parts backward and pushing keeps the definition's lines in their original order.
for(int index = parts.Length - 1; index >= 0; index--){rest = new Tuple2_m(parts[index],rest);}
return rest;}
return null;}
		
		
	
/// <summary>
/// Puts kw's main lines under the header "val main =", one level (ll(1)) deeper.
/// </summary>
internal static Tuple2_m ky(Tuple2_m lines){Tuple2_m reversed = null;
while(!(lines == null)){reversed = new Tuple2_m(ll(1) + lines._1,reversed);
lines = lines._2;}
while(!(reversed == null)){lines = new Tuple2_m(reversed._1,lines);
reversed = reversed._2;}
return new Tuple2_m("val main =",lines);}
		
		
	
/// <summary>
/// Prints one judgement on its own, as pr needs: the lines are the definitions hoisted out of the
/// term, as kx prints them, then an empty line and the term's lines; the string is the type.
/// </summary>
internal static Tuple2_bu lk(Data term, Data type){Tuple2_bw result = kw(0,new Tuple2_ab(term,type));
Tuple2_m lines = result._1;
bool empty = result._2 == null;
// The empty line and the definitions are added only when kw hoisted at least one definition.
if(!(empty))
{lines = ku(kx(result._2),new Tuple2_m("",lines));}
return new Tuple2_bu(lines,ic.w(type));}
}

}
