/*
 * Decides whether a (term, type) pair is accepted under an environment, and renders procedure-like
 * terms, parameter lists and negated term lists as text, alongside small linked-list helpers. oz
 * switches on the term's con tag, takes apart the type values each tag expects, and returns false
 * on the first shape mismatch or failed sub-check; one parameter mismatch throws instead. pc, pd
 * and pt build display strings controlled by the logicStyle, latex, showTypes and terse flags, and
 * pc returns a linked list of output lines. The remaining methods walk null-terminated lists:
 * mapping, filtering, flattening, copying to an array, trimming a string slice, and reading values
 * from nk until a bound or a zero marker.
 */
namespace ap
  {
      internal partial class Globals
      {
              /// <summary>
              /// Returns true when judgement._2 is accepted for the term judgement._1 under env,
              /// with the rule chosen by the term's con tag. Each cast of a type value comes after
              /// a test of its con tag, so a type with an unexpected tag gives false rather than a
              /// cast failure. Where a case needs several sub-results, they are computed in order
              /// and the later ones are skipped once one is false, so ju and ii.H only see inputs
              /// that passed the earlier checks. Keep the pair order passed to ii.H as it is, since
              /// it differs from case to case.
              /// </summary>
              internal static bool oz(Tuple2_ad env, Tuple2_ab judgement)
              {
                  Data type;
                  Data term;
                  type = judgement._2;
                  term = judgement._1;
                  bool ok;
                  
                  // Tags 0 and 6 and any value without its own case share the default branch at
                  // the end of the switch.
                  switch (term.con)
                  {
                      case 1:
                          // Tag 1 has no sub-terms to check; the whole result comes from ay.c
                          // applied to the judgement's type and fx.
                          return ay.c(type, fx);
                      
                      case 2:
                      {
                          Con2_a variable;
                          variable = (Con2_a)term;
                          Fun equals;
                          equals = au;
                          Tuple2_h name;
                          // The key is built from the variable's _1 string and _2 integer, the
                          // same Tuple2_h shape stored as _1 of each environment entry, so au.b
                          // compares like with like.
                          name = new Tuple2_h(variable._1, variable._2);
                          Tuple2_ad scope;
                          scope = env;
                          // env is searched from its head, so the first entry accepted by au.b
                          // decides the result. Entries prepended later, as tag 13 does before
                          // checking its body, are found before older entries for the same key. An
                          // empty env, or no accepted entry, returns false.
                          while (scope != null)
                          {
                              Tuple2_x entry;
                              entry = scope._1;
                              ok = equals.b(entry._1, name);
                              if (ok)
                              {
                                  // The entry's stored Data, not the name, is compared with the
                                  // judgement's type, and the search ends here whatever ii.H
                                  // returns; a later entry with the same key is never consulted.
                                  return ii.H(new Tuple2_ab(entry._2, type));
                              }
                              
                              scope = scope._2;
                          }
                          
                          return false;
                      }
                      
                      case 3:
                      {
                          Con3_e node;
                          node = (Con3_e)term;
                          Tuple2_ab first;
                          Tuple2_ab second;
                          Tuple2_ab third;
                          first = node._1;
                          second = node._2;
                          third = node._3;
                          Data firstType;
                          firstType = first._2;
                          // The first judgement's type must be a tag-2 Con1_a; its wrapped value
                          // becomes elementType, which is only used in the last comparison of this
                          // case.
                          if (firstType.con != 2)
                          {
                              return false;
                          }
                          
                          Con1_a wrapped;
                          wrapped = (Con1_a)firstType;
                          Data elementType;
                          elementType = wrapped._1;
                          Data thirdType;
                          thirdType = third._2;
                          // From here the third judgement's type is taken apart: a tag-0 Con3_a
                          // with exactly one binder, whose argument is a tag-4 Con2_c with a null
                          // _1 and a single tag-2 element, and whose result is another tag-0
                          // Con3_a without binders. Any other shape returns false before ju is
                          // called on anything.
                          if (thirdType.con != 0)
                          {
                              return false;
                          }
                          
                          Con3_a arrow;
                          arrow = (Con3_a)thirdType;
                          Tuple2_ac binders;
                          Data argType;
                          Data resultType;
                          binders = arrow._1;
                          argType = arrow._2;
                          resultType = arrow._3;
                          // The binder list must hold exactly one node: null means no binder, and
                          // a non-null _2 means more than one.
                          if (binders == null)
                          {
                              return false;
                          }
                          
                          if (binders._2 != null)
                          {
                              return false;
                          }
                          
                          if (argType.con != 4)
                          {
                              return false;
                          }
                          
                          Con2_c application;
                          application = (Con2_c)argType;
                          Tuple2_j arguments;
                          arguments = application._2;
                          // The argument's Con2_c must carry no binder list of its own and exactly
                          // one element.
                          if (application._1 != null)
                          {
                              return false;
                          }
                          
                          if (arguments == null)
                          {
                              return false;
                          }
                          
                          Data argHead;
                          argHead = arguments._1;
                          if (argHead.con != 2)
                          {
                              return false;
                          }
                          
                          Con1_a argWrapped;
                          argWrapped = (Con1_a)argHead;
                          Data argElement;
                          argElement = argWrapped._1;
                          // A second element makes the argument list too long for this rule, so it
                          // is rejected here even though its head already matched.
                          if (arguments._2 != null)
                          {
                              return false;
                          }
                          
                          if (resultType.con != 0)
                          {
                              return false;
                          }
                          
                          Con3_a innerArrow;
                          innerArrow = (Con3_a)resultType;
                          Data innerArg;
                          Data innerResult;
                          innerArg = innerArrow._2;
                          innerResult = innerArrow._3;
                          // The inner arrow must have no binders of its own; only the outer single
                          // binder is replaced in the substitutions below.
                          if (innerArrow._1 != null)
                          {
                              return false;
                          }
                          
                          Tuple2_h binder;
                          string binderName;
                          int binderIndex;
                          Data binderVariable;
                          binder = binders._1;
                          binderName = binder._1;
                          binderIndex = binder._2;
                          // The single binder is rebuilt as a Con2_a from its name and index, with
                          // trailing argument 0, and this one value is used both in the av.c test
                          // and inside the second substitution.
                          binderVariable = new Con2_a(binderName, binderIndex, 0);
                          // Four required conditions run in sequence: av.c on the rebuilt binder
                          // and the argument's element, then ju on the first, second and third
                          // judgements, each against its own type. The first false leaves ok false
                          // and skips every later call.
                          ok = av.c(binderVariable, argElement);
                          if (!ok)
                          {
                              ok = false;
                          }
                          else
                          {
                              ok = ju(env, new Tuple2_ab(first._1, firstType));
                          }
                          
                          Data secondType;
                          secondType = second._2;
                          if (!ok)
                          {
                              ok = false;
                          }
                          else
                          {
                              ok = ju(env, new Tuple2_ab(second._1, secondType));
                          }
                          
                          if (!ok)
                          {
                              ok = false;
                          }
                          else
                          {
                              ok = ju(env, new Tuple2_ab(third._1, thirdType));
                          }
                          
                          if (!ok)
                          {
                              ok = false;
                          }
                          else
                          {
                              Data expected;
                              // The second judgement's type must match innerArg with the binder
                              // replaced by bq, as decided by ka and then ii.H.
                              expected = ka(binderName, binderIndex, bq, innerArg);
                              ok = ii.H(new Tuple2_ab(secondType, expected));
                          }
                          
                          if (!ok)
                          {
                              return false;
                          }
                          
                          Data substituted;
                          // The inner arrow's result type must match innerArg with the binder
                          // replaced by Con2_b(bs, [binderVariable], 1), a one-element list
                          // holding the rebuilt binder.
                          substituted = ka(binderName, binderIndex, new Con2_b(bs, new Tuple2_j(binderVariable, null), 1), innerArg);
                          ok = ii.H(new Tuple2_ab(innerResult, substituted));
                          if (!ok)
                          {
                              return false;
                          }
                          
                          // Last, the judgement's own type is compared with innerArg substituted
                          // by elementType. All three ka calls start from the same innerArg and
                          // binder and differ only in the replacement value.
                          substituted = ka(binderName, binderIndex, elementType, innerArg);
                          return ii.H(new Tuple2_ab(type, substituted));
                      }
                      
                      case 4:
                      {
                          Con3_f node;
                          node = (Con3_f)term;
                          Tuple2_ab function;
                          Tuple2_j typeArguments;
                          Tuple2_ab argument;
                          function = node._1;
                          typeArguments = node._2;
                          argument = node._3;
                          Data functionType;
                          functionType = function._2;
                          // The function's type must be a tag-0 Con3_a; its binders, parameter and
                          // result are later instantiated with this term's typeArguments through
                          // jk.
                          if (functionType.con != 0)
                          {
                              return false;
                          }
                          
                          Con3_a arrow;
                          Tuple2_ac binders;
                          Data paramType;
                          Data resultType;
                          Data argumentType;
                          arrow = (Con3_a)functionType;
                          binders = arrow._1;
                          paramType = arrow._2;
                          resultType = arrow._3;
                          argumentType = argument._2;
                          // Both the function and the argument must pass ju under the unchanged
                          // env before any instantiation happens; a failure on the function skips
                          // the argument.
                          ok = ju(env, new Tuple2_ab(function._1, functionType));
                          if (!ok)
                          {
                              ok = false;
                          }
                          else
                          {
                              ok = ju(env, new Tuple2_ab(argument._1, argumentType));
                          }
                          
                          if (!ok)
                          {
                              return false;
                          }
                          
                          Data instantiated;
                          instantiated = jk(binders, typeArguments, paramType);
                          // Unlike the other mismatches in oz, a failed parameter check here
                          // throws instead of returning false, so callers of oz must be ready for
                          // ao.General.Fail from this case.
                          ok = ii.H(new Tuple2_ab(instantiated, argumentType));
                          if (!ok)
                          {
                              // The message contains ic.w of the uninstantiated paramType, not of
                              // instantiated, then a separator, then ic.w of the argument's type;
                              // aq is set just before the throw.
                              string message;
                              message = ic.w(paramType);
                              message = string.Concat("OOOO\n\n" , message);
                              message += "\n\n//\n\n";
                              string found;
                              found = ic.w(argumentType);
                              message += found;
                              aq = " at FunTypeChecker:135.78-194";
                              throw new ao.General.Fail(message);
                          }
                          
                          // The result type is instantiated with the same binders and
                          // typeArguments and must match the judgement's type.
                          instantiated = jk(binders, typeArguments, resultType);
                          return ii.H(new Tuple2_ab(instantiated, type));
                      }
                      
                      case 5:
                      {
                          Con2_l node;
                          node = (Con2_l)term;
                          Tuple2_ad bindings;
                          Tuple2_ab body;
                          bindings = node._1;
                          body = node._2;
                          // Here the judgement's own type, not a sub-judgement's, must be a tag-0
                          // Con3_a; its binder list is tested at the end of the case.
                          if (type.con != 0)
                          {
                              return false;
                          }
                          
                          Con3_a arrow;
                          Tuple2_ac binders;
                          Data paramType;
                          Data resultType;
                          Data bodyType;
                          Tuple2_ad innerEnv;
                          arrow = (Con3_a)type;
                          binders = arrow._1;
                          paramType = arrow._2;
                          resultType = arrow._3;
                          bodyType = body._2;
                          // The body is checked in env extended by ml with the term's bindings,
                          // while the final binder test uses the outer env only.
                          innerEnv = ml(bindings, env);
                          ok = ju(innerEnv, new Tuple2_ab(body._1, bodyType));
                          if (!ok)
                          {
                              ok = false;
                          }
                          else
                          {
                              Clos_cv selectType;
                              selectType = new Clos_cv();
                              Tuple2_j paramTypes;
                              // The parameter type must match a tag-4 Con2_c with a null _1 whose
                              // element list comes from om with Clos_cv over the bindings. The
                              // final argument 4 is the same value the tag-4 checks in oz test
                              // for.
                              paramTypes = om(selectType, bindings);
                              ok = ii.H(new Tuple2_ab(paramType, new Con2_c(null, paramTypes, 4)));
                          }
                          
                          if (!ok)
                          {
                              ok = false;
                          }
                          else
                          {
                              // Only when the parameter matched is the arrow's result type
                              // compared with the body's type.
                              ok = ii.H(new Tuple2_ab(resultType, bodyType));
                          }
                          
                          if (!ok)
                          {
                              return false;
                          }
                          
                          // After the structural checks, mt draws lists from the outer env, jl
                          // folds them with Clos_df starting from null, and jx is applied to the
                          // arrow's binders with Clos_dq over that fold. The case succeeds only
                          // when jx returns null, so a non-null result makes the judgement false
                          // even though every earlier check passed.
                          Tuple2_ag envVariables;
                          envVariables = mt(env);
                          Clos_df merge;
                          merge = new Clos_df();
                          Tuple2_ac freeVariables;
                          freeVariables = jl(merge, null, envVariables);
                          Clos_dq notFree;
                          notFree = new Clos_dq(freeVariables);
                          binders = jx(notFree, binders);
                          return binders == null;
                      }
                      
                      case 7:
                      {
                          Con2_d node;
                          node = (Con2_d)term;
                          Data inner;
                          Data innerType;
                          inner = node._1;
                          innerType = node._2;
                          // Tag 7 has the same shape as the default branch: the inner term needs a
                          // tag-2 Con1_a type and must pass ju. The only difference is the
                          // expected type, built around fo here and around bs in the default
                          // branch.
                          if (innerType.con != 2)
                          {
                              return false;
                          }
                          
                          Con1_a wrapped;
                          wrapped = (Con1_a)innerType;
                          Data element;
                          element = wrapped._1;
                          ok = ju(env, new Tuple2_ab(inner, innerType));
                          if (!ok)
                          {
                              return false;
                          }
                          
                          return ay.c(type, (Data)new Con1_a(new Con2_b(fo, new Tuple2_j(element, null), 1), 2));
                      }
                      
                      case 8:
                      {
                          Con2_f node;
                          node = (Con2_f)term;
                          Data body;
                          body = node._2;
                          // The term's _1 is checked by mq with Clos_do, which holds the list om
                          // builds from env with Clos_g. Only if that passes is node._2, which is
                          // a Data value and not a judgement, compared with the judgement's type.
                          Clos_g selectType = new Clos_g();
                          Tuple2_j envTypes;
                          envTypes = om(selectType, env);
                          Clos_do check = new Clos_do(envTypes);
                          ok = mq(check, node._1);
                          if (!ok)
                          {
                              return false;
                          }
                          
                          // No ju call is made in this case; the body Data is compared directly
                          // with the type.
                          return ii.H(new Tuple2_ab(type, body));
                      }
                      
                      case 9:
                      {
                          Con2_k node;
                          node = (Con2_k)term;
                          Tuple2_j pending;
                          Tuple2_al fields;
                          pending = node._1;
                          fields = node._2;
                          // With both lists null, the term is accepted for any tag-5 type, or for
                          // a tag-4 Con2_c whose _1 and _2 are both null. For example Con2_k(null,
                          // null) against Con2_c(null, null, 4) gives true, but against a Con2_c
                          // with one field type gives false. If only one of the two lists is null,
                          // the general path below is taken instead.
                          if (pending == null && fields == null)
                          {
                              if (type.con == 5)
                              {
                                  return true;
                              }
                              
                              if (type.con == 4)
                              {
                                  Con2_c empty;
                                  empty = (Con2_c)type;
                                  if (empty._1 != null)
                                  {
                                      return false;
                                  }
                                  
                                  return empty._2 == null;
                              }
                              
                              return false;
                          }
                          
                          // Otherwise the type must be a tag-4 Con2_c; its _1 list and its field
                          // types feed the instantiation below.
                          if (type.con != 4)
                          {
                              return false;
                          }
                          
                          Con2_c record;
                          Tuple2_ac recordVariables;
                          Tuple2_j fieldTypes;
                          record = (Con2_c)type;
                          recordVariables = record._1;
                          fieldTypes = record._2;
                          Clos_cz checkField;
                          checkField = new Clos_cz(env);
                          // Each field is first tested by iu with Clos_cz holding env; a false
                          // result stops the case before any types are compared.
                          ok = iu(checkField, fields);
                          if (!ok)
                          {
                              return false;
                          }
                          
                          // pl keeps the _2 of each field pair, in order, so declared lines up
                          // position by position with expected. it combines the two lists starting
                          // from a null accumulator into a list of Tuple2_ab pairs, and iu then
                          // applies ii to them.
                          Tuple2_j declared;
                          declared = pl(fields);
                          Clos_dm instantiate;
                          instantiate = new Clos_dm(pending, recordVariables);
                          Tuple2_j expected;
                          // iy applies Clos_dm, which holds the term's pending list and the record
                          // type's _1 list, to the record's field types.
                          expected = iy(instantiate, fieldTypes);
                          Tuple2_al pairs;
                          pairs = it(declared, expected, null);
                          return iu(ii, pairs);
                      }
                      
                      case 10:
                      {
                          Con3_d node;
                          node = (Con3_d)term;
                          Tuple2_ad bindings;
                          Tuple2_ab target;
                          Tuple2_ab value;
                          bindings = node._1;
                          target = node._2;
                          value = node._3;
                          Data targetType;
                          targetType = target._2;
                          // The target's type must be a tag-4 Con2_c; its _1 is the binder list
                          // tested at the end, and its _2 holds the type arguments matched against
                          // the bindings.
                          if (targetType.con != 4)
                          {
                              return false;
                          }
                          
                          Con2_c application;
                          Tuple2_ac binders;
                          Tuple2_j typeArguments;
                          Data valueType;
                          application = (Con2_c)targetType;
                          binders = application._1;
                          typeArguments = application._2;
                          valueType = value._2;
                          // The target is checked in the outer env and the value in env extended
                          // by ml with the bindings; a failure on the target skips the value.
                          ok = ju(env, new Tuple2_ab(target._1, targetType));
                          if (!ok)
                          {
                              ok = false;
                          }
                          else
                          {
                              Tuple2_ad innerEnv;
                              innerEnv = ml(bindings, env);
                              ok = ju(innerEnv, new Tuple2_ab(value._1, valueType));
                          }
                          
                          if (!ok)
                          {
                              ok = false;
                          }
                          else
                          {
                              Clos_cq selectType;
                              selectType = new Clos_cq();
                              Tuple2_j boundTypes;
                              // The types om draws from the bindings with Clos_cq are combined
                              // with typeArguments through it, and iu requires ii to accept the
                              // resulting pairs.
                              boundTypes = om(selectType, bindings);
                              Tuple2_al pairs;
                              pairs = it(boundTypes, typeArguments, null);
                              ok = iu(ii, pairs);
                          }
                          
                          if (!ok)
                          {
                              return false;
                          }
                          
                          // The final test feeds im with ih a list that has the value's type ahead
                          // of the types om draws from env with Clos_h. The result is folded by jl
                          // with Clos_dd, and jx with Clos_dp over that fold must return null for
                          // the target's binders. As in tag 5, a non-null result turns an
                          // otherwise passing judgement false.
                          Clos_h selectEnvType;
                          selectEnvType = new Clos_h();
                          Tuple2_j envTypes;
                          envTypes = om(selectEnvType, env);
                          Tuple2_ag variables;
                          variables = im(ih, new Tuple2_j(valueType, envTypes));
                          Clos_dd merge;
                          merge = new Clos_dd();
                          Tuple2_ac freeVariables;
                          freeVariables = jl(merge, null, variables);
                          Clos_dp notFree;
                          notFree = new Clos_dp(freeVariables);
                          binders = jx(notFree, binders);
                          return binders == null;
                      }
                      
                      case 11:
                      {
                          Con4_c node;
                          node = (Con4_c)term;
                          Tuple2_ab bound;
                          Data body;
                          Tuple2_h binder;
                          Tuple2_ab pairJudgement;
                          bound = node._1;
                          body = node._2;
                          binder = node._3;
                          pairJudgement = node._4;
                          Data pairType;
                          pairType = pairJudgement._2;
                          // The pair judgement's type must be a tag-5 Con2_d; its _1 and _2 are
                          // the two replacement values substituted into body below.
                          if (pairType.con != 5)
                          {
                              return false;
                          }
                          
                          Con2_d product;
                          Data left;
                          Data right;
                          Data boundType;
                          product = (Con2_d)pairType;
                          left = product._1;
                          right = product._2;
                          boundType = bound._2;
                          // Both the bound term and the pair term must pass ju under the unchanged
                          // env, the bound term first.
                          ok = ju(env, new Tuple2_ab(bound._1, boundType));
                          if (!ok)
                          {
                              ok = false;
                          }
                          else
                          {
                              ok = ju(env, new Tuple2_ab(pairJudgement._1, pairType));
                          }
                          
                          if (!ok)
                          {
                              return false;
                          }
                          
                          // Both substitutions replace the same binder, named by the node's
                          // Tuple2_h, in body. With left the result must match the bound
                          // judgement's type, and with right it must match the outer judgement's
                          // type.
                          int binderIndex;
                          string binderName;
                          binderIndex = binder._2;
                          binderName = binder._1;
                          Data substituted;
                          substituted = ka(binderName, binderIndex, left, body);
                          ok = ii.H(new Tuple2_ab(substituted, boundType));
                          if (!ok)
                          {
                              return false;
                          }
                          
                          substituted = ka(binderName, binderIndex, right, body);
                          return ii.H(new Tuple2_ab(substituted, type));
                      }
                      
                      case 12:
                      {
                          Con3_f node;
                          node = (Con3_f)term;
                          Tuple2_ab function;
                          Tuple2_j typeArguments;
                          Tuple2_ab argument;
                          function = node._1;
                          typeArguments = node._2;
                          argument = node._3;
                          Data functionType;
                          functionType = function._2;
                          if (functionType.con != 0)
                          {
                              return false;
                          }
                          
                          Con3_a arrow;
                          Tuple2_ac binders;
                          Data paramType;
                          Data resultType;
                          arrow = (Con3_a)functionType;
                          binders = arrow._1;
                          paramType = arrow._2;
                          resultType = arrow._3;
                          // Tag 12 takes the same Con3_f shape as tag 4, but it also requires the
                          // arrow's result to be a tag-4 Con2_c with a null _1 and exactly one
                          // element of tag 3.
                          if (resultType.con != 4)
                          {
                              return false;
                          }
                          
                          Con2_c result;
                          Tuple2_j resultArguments;
                          result = (Con2_c)resultType;
                          resultArguments = result._2;
                          if (result._1 != null)
                          {
                              return false;
                          }
                          
                          if (resultArguments == null)
                          {
                              return false;
                          }
                          
                          if (resultArguments._1.con != 3)
                          {
                              return false;
                          }
                          
                          if (resultArguments._2 != null)
                          {
                              return false;
                          }
                          
                          // Unlike tag 4, each ju failure returns at once, and a parameter
                          // mismatch returns false instead of throwing.
                          ok = ju(env, new Tuple2_ab(function._1, functionType));
                          if (!ok)
                          {
                              return false;
                          }
                          
                          Data argumentType;
                          argumentType = argument._2;
                          ok = ju(env, new Tuple2_ab(argument._1, argumentType));
                          if (!ok)
                          {
                              return false;
                          }
                          
                          Data instantiated;
                          instantiated = jk(binders, typeArguments, paramType);
                          // The judgement's own type is not consulted in this case; the result is
                          // the parameter check alone.
                          return ii.H(new Tuple2_ab(instantiated, argumentType));
                      }
                      
                      case 13:
                      {
                          Con2_m node;
                          node = (Con2_m)term;
                          Tuple2_h name;
                          Tuple2_ab body;
                          name = node._1;
                          body = node._2;
                          Data bodyType;
                          bodyType = body._2;
                          // The body's type must be tag 4, and it must match the judgement's type
                          // before the body itself is checked.
                          if (bodyType.con != 4)
                          {
                              return false;
                          }
                          
                          Con2_c application;
                          Tuple2_ac binders;
                          Tuple2_j typeArguments;
                          application = (Con2_c)bodyType;
                          binders = application._1;
                          typeArguments = application._2;
                          ok = ii.H(new Tuple2_ab(bodyType, type));
                          if (!ok)
                          {
                              return false;
                          }
                          
                          // The body is checked with env extended at its head by name bound to a
                          // tag-0 Con3_a. That value is built from the body type's binders, a
                          // binder-free tag-4 Con2_c of its type arguments, and gf. Because the
                          // entry is prepended, a tag-2 lookup of name inside the body reaches it
                          // before any outer entry with the same key.
                          return ju(new Tuple2_ad(new Tuple2_x(name, new Con3_a(binders, new Con2_c(null, typeArguments, 4), gf, 0)), env), new Tuple2_ab(body._1, bodyType));
                      }
                      
                      case 0:
                      case 6:
                      // Tags 0 and 6 and every unlisted value arrive here. The cast to Con2_d
                      // throws InvalidCastException when the term is of another class.
                      default:
                      {
                          Con2_d node;
                          node = (Con2_d)term;
                          Data inner;
                          Data innerType;
                          inner = node._1;
                          innerType = node._2;
                          if (innerType.con != 2)
                          {
                              return false;
                          }
                          
                          Con1_a wrapped;
                          wrapped = (Con1_a)innerType;
                          Data element;
                          element = wrapped._1;
                          ok = ju(env, new Tuple2_ab(inner, innerType));
                          if (!ok)
                          {
                              return false;
                          }
                          
                          // The expected type is a tag-2 Con1_a around Con2_b(bs, [element], 1),
                          // where element is unwrapped from the inner term's type.
                          return ay.c(type, (Data)new Con1_a(new Con2_b(bs, new Tuple2_j(element, null), 1), 2));
                      }
                  }
              }
              
              /// <summary>
              /// Maps map.E over a null-terminated list into a new list in the same order. The head
              /// is mapped before the recursion into the tail, so map sees elements front to back;
              /// stack depth grows with the list length.
              /// </summary>
              internal static Tuple2_j pa(Fun map, Tuple2_j list)
              {
                  bool empty;
                  empty = list == null;
                  if (!empty)
                  {
                      Data head;
                      head = map.E(list._1);
                      list = pa(map, list._2);
                      return new Tuple2_j(head, list);
                  }
                  
                  return null;
              }
              
              /// <summary>
              /// Builds one string per entry: a space followed by lj of the entry's first
              /// component. For two entries whose lj results are x and y, the list is " x", " y".
              /// </summary>
              internal static Tuple2_m pb(Tuple2_ar list)
              {
                  bool empty;
                  empty = list == null;
                  if (!empty)
                  {
                      string text;
                      string name;
                      name = lj(list._1._1);
                      text =   " " +  name;
                      Tuple2_m rest;
                      rest = pb(list._2);
                      return new Tuple2_m(text, rest);
                  }
                  
                  return null;
              }
              
              /// <summary>
              /// Renders a judgement as a linked list of lines. Tag 1 produces a header, the body
              /// lines and a closing line, and every other tag produces a single line. flagSet is
              /// the constant true, so each terse == flagSet test reads as terse. A type suffix, "
              /// : " followed by ik's text, is added only when showTypes is true and terse is
              /// false.
              /// </summary>
              internal static Tuple2_m pc(int indent, bool logicStyle, bool latex, bool showTypes, bool terse, Tuple2_ab judgement)
              {
                  bool flagSet;
                  flagSet = true;
                  // The loop exists for tag 3, which unwraps its Con2_g and restarts with the
                  // inner term and the same type instead of recursing; every other tag returns on
                  // its first pass.
                  while (true)
                  {
                      Data type;
                      Data term;
                      type = judgement._2;
                      term = judgement._1;
                      string text;
                      string part;
                      bool typed;
                      switch (term.con)
                      {
                          case 1:
                          {
                              Con5_b procedure;
                              Tuple2_ac inputVariables;
                              Tuple2_ad inputs;
                              Tuple2_ac outputVariables;
                              Tuple2_ad outputs;
                              Tuple2_az body;
                              procedure = (Con5_b)term;
                              inputVariables = procedure._1;
                              inputs = procedure._2;
                              outputVariables = procedure._3;
                              outputs = procedure._4;
                              body = procedure._5;
                              bool signatureStyle;
                              // signatureStyle is the inverse of terse. Terse output uses plain
                              // keywords with lu's rendering of each side, and non-terse output
                              // uses the parenthesised form built by pd.
                              if (terse == flagSet)
                              {
                                  signatureStyle = false;
                              }
                              else
                              {
                                  signatureStyle = true;
                              }
                              
                              if (!signatureStyle)
                              {
                                  if (!latex)
                                  {
                                      text = "proc";
                                  }
                                  else
                                  {
                                      // In LaTeX mode each keyword is wrapped as \mathbf{...} and
                                      // then passed to ls; otherwise the bare keyword is used.
                                      text = "\\mathbf{";
                                      text = text + "proc";
                                      text = text +  "}";
                                      text = ls(text);
                                  }
                                  
                                  // Terse form: proc, the lu rendering of the inputs, out, the lu
                                  // rendering of the outputs, then " {"; no type suffix is added
                                  // in this form.
                                  text = text +  " ";
                                  part = lu(logicStyle, latex, terse, inputVariables, inputs);
                                  text = text +  part;
                                  text = text +  " ";
                                  if (!latex)
                                  {
                                      part = "out";
                                  }
                                  else
                                  {
                                      part = "\\mathbf{";
                                      part = part + "out";
                                      part = part +  "}";
                                      part = ls(part);
                                  }
                                  
                                  text = text +  part;
                                  text = text +  " ";
                                  part = lu(logicStyle, latex, terse, outputVariables, outputs);
                                  text = text +  part;
                                  text = text +  " {";
                              }
                              else
                              {
                                  if (!latex)
                                  {
                                      text = "proc";
                                  }
                                  else
                                  {
                                      text = "\\mathbf{";
                                      text = text + "proc";
                                      text = text +  "}";
                                      text = ls(text);
                                  }
                                  
                                  // Parenthesised form: proc(in ...; out ...), each half produced
                                  // by pd. pd drops the keyword when its parameter list is empty.
                                  text = text +  "(";
                                  if (!latex)
                                  {
                                      part = "in";
                                  }
                                  else
                                  {
                                      part = "\\mathbf{";
                                      part = part + "in";
                                      part = part +  "}";
                                      part = ls(part);
                                  }
                                  
                                  part = pd(logicStyle, latex, showTypes, inputVariables, part, inputs);
                                  text = text +  part;
                                  text = text +  "; ";
                                  if (!latex)
                                  {
                                      part = "out";
                                  }
                                  else
                                  {
                                      part = "\\mathbf{";
                                      part = part + "out";
                                      part = part +  "}";
                                      part = ls(part);
                                  }
                                  
                                  part = pd(logicStyle, latex, showTypes, outputVariables, part, outputs);
                                  text = text +  part;
                                  text = text +  ")";
                                  // The procedure's own type follows the closing parenthesis under
                                  // the same showTypes-and-not-terse rule the other cases use.
                                  if (!showTypes)
                                  {
                                      typed = false;
                                  }
                                  else if (terse == flagSet)
                                  {
                                      typed = false;
                                  }
                                  else
                                  {
                                      typed = true;
                                  }
                                  
                                  if (!typed)
                                  {
                                      text = text +  "";
                                      text = text +  " {";
                                  }
                                  else
                                  {
                                      part = ik(logicStyle, latex, terse, type);
                                      part =   " : " +  part;
                                      text = text +  part;
                                      text = text +  " {";
                                  }
                              }
                              
                              // The body's lines are rendered one indent level deeper. A closing
                              // line, ll(indent) followed by "};", is attached after them with ku,
                              // and the header line is placed first.
                              int innerIndent;
                              innerIndent = indent + 1;
                              Tuple2_m lines;
                              lines = lt(innerIndent, logicStyle, latex, showTypes, terse, body._1);
                              part = ll(indent);
                              part = part +  "};";
                              lines = ku(lines, new Tuple2_m(part, null));
                              return new Tuple2_m(text, lines);
                          }
                          
                          case 2:
                          {
                              if (!showTypes)
                              {
                                  typed = false;
                              }
                              else if (terse == flagSet)
                              {
                                  typed = false;
                              }
                              else
                              {
                                  typed = true;
                              }
                              
                              // An anonymous term prints as "*", or as "* : " followed by ik's
                              // output when types are shown.
                              if (!typed)
                              {
                                  text = "*";
                                  text = text +  "";
                                  return new Tuple2_m(text, null);
                              }
                              
                              text = ik(logicStyle, latex, terse, type);
                              text =   " : " +  text;
                              text = "*" +  text;
                              return new Tuple2_m(text, null);
                          }
                          
                          case 3:
                          {
                              Con2_g wrapper;
                              wrapper = (Con2_g)term;
                              // Tag 3 prints nothing of its own: the Con2_g's _1 is rendered with
                              // the outer type on the next pass of the loop.
                              judgement = new Tuple2_ab(wrapper._1, type);
                              continue;
                          }
                          
                          case 0:
                          default:
                          {
                              // Any other tag is cast to Con1_c and printed as iv of its _1, with
                              // the same type-suffix rule as above; a term of another class makes
                              // the cast throw.
                              Con1_c name;
                              name = (Con1_c)term;
                              text = iv(name._1);
                              if (!showTypes)
                              {
                                  typed = false;
                              }
                              else if (terse == flagSet)
                              {
                                  typed = false;
                              }
                              else
                              {
                                  typed = true;
                              }
                              
                              if (!typed)
                              {
                                  text = text +  "";
                                  return new Tuple2_m(text, null);
                              }
                              
                              part = ik(logicStyle, latex, terse, type);
                              part =   " : " +  part;
                              text = text +  part;
                              return new Tuple2_m(text, null);
                          }
                      }
                  }
              }
              
              /// <summary>
              /// Builds one half of a parenthesised procedure header. When showTypes is true and
              /// typeVariables is not null, a prefix "{...} " made by kl with ", " over kk's output
              /// comes first. A non-null parameter list gives the keyword, a space and the
              /// parameters. A null parameter list returns only the prefix, dropping the keyword,
              /// so showTypes false with no parameters gives an empty string.
              /// </summary>
              internal static string pd(bool logicStyle, bool latex, bool showTypes, Tuple2_ac typeVariables, string keyword, Tuple2_ad parameters)
              {
                  bool flagSet;
                  flagSet = true;
                  bool flag;
                  // flagSet is the constant true, so flag starts as the negation of showTypes, and
                  // type variables are shown only when types are.
                  if (showTypes == flagSet)
                  {
                      flag = false;
                  }
                  else
                  {
                      flag = true;
                  }
                  
                  string prefix;
                  if (!flag)
                  {
                      flag = typeVariables == null;
                      if (!flag)
                      {
                          flag = false;
                      }
                      else
                      {
                          flag = true;
                      }
                      
                      if (!flag)
                      {
                          Tuple2_m names;
                          names = kk(hv, typeVariables);
                          prefix = kl(", ", names);
                          prefix =   "{" +  prefix;
                          prefix =   prefix +  "} ";
                      }
                      else
                      {
                          prefix = "";
                      }
                  }
                  else
                  {
                      prefix = "";
                  }
                  
                  // The result is decided by whether there are any parameters, independently of
                  // how the prefix was formed.
                  flag = parameters == null;
                  if (!flag)
                  {
                      flag = false;
                  }
                  else
                  {
                      flag = true;
                  }
                  
                  if (!flag)
                  {
                      keyword = keyword +  " ";
                      string list;
                      if (!showTypes)
                      {
                          // Without types only parameter names are shown: kr with Clos_a draws
                          // them from the entries, and kk then kl with ", " turn them into text.
                          Clos_a selectName;
                          selectName = new Clos_a();
                          Tuple2_ac parameterNames;
                          parameterNames = kr(selectName, parameters);
                          Tuple2_m shown;
                          shown = kk(hv, parameterNames);
                          list = kl(", ", shown);
                          keyword = keyword +  list;
                          keyword = prefix +  keyword;
                          return keyword;
                      }
                      
                      // With types, lx renders the full parameter list; its third argument is
                      // fixed to false, since pd receives no terse flag.
                      list = lx(logicStyle, latex, false, parameters);
                      keyword = keyword +  list;
                      keyword = prefix +  keyword;
                      return keyword;
                  }
                  
                  // With no parameters the keyword is not used at all.
                  keyword = prefix +  "";
                  return keyword;
              }
              
              /// <summary>
              /// Builds a list by calling pf while bu._1 is below gu, testing the bound before each
              /// call, so a position already at or past gu gives null. Each element is fully read
              /// before the rest, and recursion depth equals the number of elements.
              /// </summary>
              internal static Tuple2_bl pe()
              {
                  int position;
                  position = bu._1;
                  bool more;
                  more = position < gu;
                  if (!more)
                  {
                      return null;
                  }
                  
                  Tuple3_b head;
                  head = pf();
                  Tuple2_bl rest;
                  rest = pe();
                  return new Tuple2_bl(head, rest);
              }
              
              /// <summary>
              /// Reads pairs of nk results until a first value of 0, which ends the list without a
              /// second read. The evaluation order, first value, then second, then the remainder,
              /// decides which nk result lands in which field. For example results 3, 7, 1, 4, 0
              /// give (2, 7) followed by (0, 4).
              /// </summary>
              internal static Tuple3_b pf()
              {
                  int first;
                  first = nk();
                  if (first == 0)
                  {
                      return null;
                  }
                  
                  // The stored first value is one less than the value read, so a read of 1 is kept
                  // as 0 and does not end the list.
                  first = first - 1;
                  int second;
                  second = nk();
                  Tuple3_b rest;
                  rest = pf();
                  return new Tuple3_b(first, second, rest);
              }
              
              /// <summary>
              /// Same as pa, but over a Tuple2_ac list, with map.R turning each Tuple2_h element
              /// into a Data value, front to back.
              /// </summary>
              internal static Tuple2_j pg(Fun map, Tuple2_ac list)
              {
                  bool empty;
                  empty = list == null;
                  if (!empty)
                  {
                      Data head;
                      head = map.R(list._1);
                      Tuple2_j rest;
                      rest = pg(map, list._2);
                      return new Tuple2_j(head, rest);
                  }
                  
                  return null;
              }
              
              /// <summary>
              /// Counts how many tag-0 Con2_d nodes lie along the chain of _1 fields before a tag-1
              /// node is reached. For example Con2_d(Con2_d(n, a), b) with n of tag 1 gives 2. Only
              /// _1 is followed, and any other tag sets aq and throws ga.
              /// </summary>
              internal static int ph(Data node, Data rest)
              {
                  int tag;
                  tag = node.con;
                  if (tag == 1)
                  {
                      return 0;
                  }
                  
                  if (tag == 0)
                  {
                      Con2_d pair;
                      pair = (Con2_d)node;
                      int depth;
                      depth = ph(pair._1, pair._2);
                      return depth + 1;
                  }
                  
                  aq = " at FunPrettyPrinter:113.12-66";
                  throw ga;
              }
              
              /// <summary>
              /// Applies test.H to the two lists position by position and stops at the first false.
              /// The loop ends when either list runs out, so elements past the shorter list's end
              /// are never tested, and lists of different lengths can still give true; two null
              /// lists give true.
              /// </summary>
              internal static bool pi(Fun test, Tuple2_bs lists)
              {
                  Tuple2_j left;
                  Tuple2_j right;
                  left = lists._1;
                  right = lists._2;
                  bool ok;
                  while (left != null && right != null)
                  {
                      ok = test.H(new Tuple2_ab(left._1, right._1));
                      if (!ok)
                      {
                          return false;
                      }
                      
                      left = left._2;
                      right = right._2;
                  }
                  
                  return true;
              }
              
              /// <summary>
              /// Collects the first component of each element's _1 into a new list, in the same
              /// order.
              /// </summary>
              internal static Tuple2_bj pj(Tuple2_bv list)
              {
                  bool empty;
                  empty = list == null;
                  if (!empty)
                  {
                      Tuple2_bj rest;
                      rest = pj(list._2);
                      return new Tuple2_bj(list._1._1, rest);
                  }
                  
                  return null;
              }
              
              /// <summary>
              /// Conses an entry onto rest after rewriting rest with nx through a Clos_cg built
              /// from map and this entry's name. The entry keeps its own name and Data unchanged;
              /// only the entries after it go through nx.
              /// </summary>
              internal static Tuple2_ad pk(Fun map, Fun unused, Tuple2_ad rest, Tuple2_x entry)
              {
                  Tuple2_h name;
                  name = entry._1;
                  Clos_cg renamer;
                  renamer = new Clos_cg(map, name);
                  map = renamer;
                  rest = nx(map, rest);
                  return new Tuple2_ad(new Tuple2_x(name, entry._2), rest);
              }
              
              /// <summary>
              /// Returns the _2 Data of each Tuple2_ab pair, in order; oz's record case uses it to
              /// line the declared field types up with the expected ones.
              /// </summary>
              internal static Tuple2_j pl(Tuple2_al list)
              {
                  bool empty;
                  empty = list == null;
                  if (!empty)
                  {
                      Tuple2_j rest;
                      rest = pl(list._2);
                      return new Tuple2_j(list._1._2, rest);
                  }
                  
                  return null;
              }
              
              /// <summary>
              /// Has no body; the attribute only stops the JIT from inlining calls to it.
              /// </summary>
              [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
              internal static void pm()
              {
              }
              
              /// <summary>
              /// Keeps the items for which iw returns true, in order. Dropped items are passed over
              /// by the loop without recursion, and only a kept item adds a recursive call, so
              /// stack depth grows with the kept count. For example, with iw true only for even
              /// numbers, 1, 2, 3, 4 gives 2, 4.
              /// </summary>
              internal static Tuple2_i pn(Tuple2_i list)
              {
                  bool keep;
                  Tuple2_i rest;
                  int item;
                  while (list != null)
                  {
                      rest = list._2;
                      item = list._1;
                      keep = iw(item);
                      if (keep)
                      {
                          rest = pn(rest);
                          return new Tuple2_i(item, rest);
                      }
                      
                      list = rest;
                  }
                  
                  return null;
              }
              
              /// <summary>
              /// po and pp together flatten a list of string lists into a new list. po copies the
              /// current list, and when it is exhausted it hands the remaining lists to pp. Empty
              /// inner lists add nothing, so ["a"], [], ["b", "c"] gives "a", "b", "c", and even
              /// the last inner list is copied rather than shared.
              /// </summary>
              internal static Tuple2_m po(Tuple2_m first, Tuple2_bj others)
              {
                  bool empty;
                  empty = first == null;
                  if (!empty)
                  {
                      Tuple2_m rest;
                      rest = po(first._2, others);
                      return new Tuple2_m(first._1, rest);
                  }
                  
                  return pp(others);
              }
              
              /// <summary>
              /// Starts the flattening on the next inner list; an empty outer list gives null.
              /// </summary>
              internal static Tuple2_m pp(Tuple2_bj lists)
              {
                  bool empty;
                  empty = lists == null;
                  if (!empty)
                  {
                      return po(lists._1, lists._2);
                  }
                  
                  return null;
              }
              
              /// <summary>
              /// Converts each Tuple2_ab pair with lk, passing its two Data values separately, and
              /// keeps the original order.
              /// </summary>
              internal static Tuple2_bv pr(Tuple2_al list)
              {
                  bool empty;
                  empty = list == null;
                  if (!empty)
                  {
                      Tuple2_ab entry;
                      Tuple2_bu converted;
                      entry = list._1;
                      converted = lk(entry._1, entry._2);
                      Tuple2_bv rest;
                      rest = pr(list._2);
                      return new Tuple2_bv(converted, rest);
                  }
                  
                  return null;
              }
              
              /// <summary>
              /// Collects the string _2 of each element's _1, in order.
              /// </summary>
              internal static Tuple2_m ps(Tuple2_bv list)
              {
                  bool empty;
                  empty = list == null;
                  if (!empty)
                  {
                      Tuple2_m rest;
                      rest = ps(list._2);
                      return new Tuple2_m(list._1._2, rest);
                  }
                  
                  return null;
              }
              
              /// <summary>
              /// Renders a list of terms behind a negation sign, with any type variables in front.
              /// Without logicStyle the separator is ", " and the variables appear as {...}. With
              /// logicStyle the separator is " &amp; " or ls of \wedge, and the variables follow
              /// ForAll or ls of \forall and end with a period. For example, plain text without
              /// logicStyle, no type variables and a single term gives "~" followed by that term's
              /// Clos_ce rendering.
              /// </summary>
              internal static string pt(bool logicStyle, bool latex, bool terse, Tuple2_ac typeVariables, Tuple2_j terms)
              {
                  Tuple2_m names;
                  names = kk(hv, typeVariables);
                  string prefix;
                  prefix = kl(", ", names);
                  string body;
                  // The separator depends on both flags: logicStyle off gives ", " whatever latex
                  // is, and only logicStyle with latex gives the ls form.
                  if (!logicStyle)
                  {
                      body = ", ";
                  }
                  else if (!latex)
                  {
                      body = " & ";
                  }
                  else
                  {
                      body = ls("\\wedge");
                  }
                  
                  Clos_ce format;
                  format = new Clos_ce(terse, latex, logicStyle);
                  names = km(format, terms);
                  body = kl(body, names);
                  string negation;
                  int count;
                  bool flag;
                  if (!logicStyle)
                  {
                      flag = typeVariables == null;
                      if (!flag)
                      {
                          flag = false;
                      }
                      else
                      {
                          flag = true;
                      }
                      
                      if (!flag)
                      {
                          prefix =   "{" +  prefix;
                          prefix =   prefix +  "}";
                      }
                      else
                      {
                          prefix = "";
                      }
                      
                      if (!latex)
                      {
                          negation = "~";
                      }
                      else
                      {
                          negation = ls("\\neg");
                      }
                      
                      prefix = prefix +  negation;
                      // Counting only moves the local terms reference; the list itself is
                      // unchanged, and body was already built from it. With two or more terms the
                      // rendered terms are wrapped in parentheses, with one or none they are not.
                      // The two branches repeat these steps, so a change to one needs the same
                      // change in the other.
                      count = 0;
                      while (terms != null)
                      {
                          count = count + 1;
                          terms = terms._2;
                      }
                      
                      flag = count > 1;
                      if (!flag)
                      {
                          prefix = prefix +  body;
                          return prefix;
                      }
                      
                      body =   "(" +  body;
                      body =   body +  ")";
                      prefix = prefix +  body;
                      return prefix;
                  }
                  
                  // In logicStyle, present type variables become a prefix of "ForAll " or ls of
                  // \forall, then kl's output, then "."; with none the prefix is empty and only
                  // the negation precedes the body.
                  flag = typeVariables == null;
                  if (!flag)
                  {
                      flag = false;
                  }
                  else
                  {
                      flag = true;
                  }
                  
                  if (!flag)
                  {
                      if (!latex)
                      {
                          prefix = "ForAll " + prefix;
                          prefix = prefix +  ".";
                      }
                      else
                      {
                          negation = ls("\\forall");
                          prefix = negation +  prefix;
                          prefix = prefix +  ".";
                      }
                  }
                  else
                  {
                      prefix = "";
                  }
                  
                  if (!latex)
                  {
                      negation = "~";
                  }
                  else
                  {
                      negation = ls("\\neg");
                  }
                  
                  prefix = prefix +  negation;
                  count = 0;
                  while (terms != null)
                  {
                      count = count + 1;
                      terms = terms._2;
                  }
                  
                  flag = count > 1;
                  if (!flag)
                  {
                      prefix = prefix +  body;
                      return prefix;
                  }
                  
                  body =   "(" +  body;
                  body =   body +  ")";
                  prefix = prefix +  body;
                  return prefix;
              }
              
              /// <summary>
              /// Reads nk results into a list while bu._1 is below gx, testing the bound before
              /// each read; a position already at or past gx gives null.
              /// </summary>
              internal static Tuple2_k pu()
              {
                  int value;
                  value = bu._1;
                  bool more;
                  more = value < gx;
                  if (!more)
                  {
                      return null;
                  }
                  
                  value = nk();
                  Tuple2_k rest;
                  rest = pu();
                  return new Tuple2_k(value, rest);
              }
              
              /// <summary>
              /// Copies a list into an array in two passes: the first counts nodes to size the
              /// array, and the second fills it in order. A three-element list gives an array of
              /// length 3 with the head at index 0, and a null list gives an empty array rather
              /// than null.
              /// </summary>
              internal static Tuple2_q[] pv(Tuple2_bk list)
              {
                  Tuple2_bk cursor;
                  cursor = list;
                  int count;
                  count = 0;
                  while (cursor != null)
                  {
                      count = count + 1;
                      cursor = cursor._2;
                  }
                  
                  Tuple2_q[] result;
                  result = new Tuple2_q[count];
                  int index;
                  index = 0;
                  // The second pass walks the original list through the parameter, so the counting
                  // cursor above has no effect on it.
                  while (list != null)
                  {
                      result[index] = list._1;
                      index = index + 1;
                      list = list._2;
                  }
                  
                  return result;
              }
              
              /// <summary>
              /// For each element, pairs its items list with the value stored under its integer key
              /// in hn, found by a linear search that stops at the first match. A key missing from
              /// hn sets aq and throws fk, so one unmatched element fails the whole mapping instead
              /// of being skipped.
              /// </summary>
              internal static Tuple2_bo pw(Tuple2_bm list)
              {
                  bool empty;
                  empty = list == null;
                  if (!empty)
                  {
                      Tuple2_bm rest;
                      Tuple2_bn head;
                      Tuple2_i items;
                      rest = list._2;
                      head = list._1;
                      items = head._1;
                      Tuple2_s table = hn;
                      int key;
                      key = head._2;
                      // The search starts again from the head of hn for every element, so the cost
                      // grows with the list length times the table length.
                      while (table != null)
                      {
                          Tuple2_t entry;
                          entry = table._1;
                          if (key == entry._1)
                          {
                              Tuple2_bo mapped;
                              mapped = pw(rest);
                              return new Tuple2_bo(new Tuple2_u(items, entry._2), mapped);
                          }
                          
                          table = table._2;
                      }
                      
                      aq = " at Parser:73.20630-20651";
                      throw fk;
                  }
                  
                  return null;
              }
              
              /// <summary>
              /// Returns true when test.M is true for every element, stopping at the first false; a
              /// null list gives true.
              /// </summary>
              internal static bool px(Fun test, Tuple2_z list)
              {
                  bool ok;
                  while (list != null)
                  {
                      ok = test.M(list._1);
                      if (!ok)
                      {
                          return false;
                      }
                      
                      list = list._2;
                  }
                  
                  return true;
              }
              
              /// <summary>
              /// Maps map.G over a Tuple2_ad list into new nodes in the same order, with the head
              /// mapped before the tail; the input nodes are not modified.
              /// </summary>
              internal static Tuple2_ad py(Fun map, Tuple2_ad list)
              {
                  bool empty;
                  empty = list == null;
                  if (!empty)
                  {
                      Tuple2_x head;
                      head = map.G(list._1);
                      list = py(map, list._2);
                      return new Tuple2_ad(head, list);
                  }
                  
                  return null;
              }
              
              /// <summary>
              /// Moves the start of a (text, start, length) slice past the leading characters for
              /// which test.T returns true, and shrinks the length by the same amount. For example
              /// ("  ab", 0, 4) with test.T true only on spaces gives ("  ab", 2, 2), and if every
              /// character passes the result has length 0.
              /// </summary>
              internal static Tuple3_f pz(Fun test, Tuple3_f slice)
              {
                  int length;
                  int start;
                  string text;
                  length = slice._3;
                  start = slice._2;
                  text = slice._1;
                  int end;
                  end = start + length;
                  int position;
                  position = start;
                  // The bound test comes first in the condition, so the character at end is never
                  // read and test.T is never called past the slice.
                  while (position < end && test.T(text[position]))
                  {
                      position = position + 1;
                  }
                  
                  int taken;
                  taken = position - start;
                  start = start + taken;
                  length = length - taken;
                  return new Tuple3_f(text, start, length);
              }
      }
  }
