/*
 * Helpers for a table-driven LR parser and its term data: three recursive list maps, a counter of
 * nested "s" applications, a driver loop that shifts and reduces against parse tables for a
 * bounded number of shifts, and a sparse-row lookup that supplies each parser action. Lists are
 * null-terminated pairs, so null is the empty list.
 */
namespace ap {
  using System;


  internal partial class Globals {

    /// <summary>
    /// Rebuilds the list element by element with mapper.O, keeping order; recursion depth equals
    /// the list length.
    /// </summary>
    internal static Tuple2_ad ms(Fun mapper, Tuple2_ac list) {
      if (list != null) {
        Tuple2_x head = mapper.O(list._1);
        Tuple2_ad tail = ms(mapper, list._2);
        return new Tuple2_ad(head, tail);
      }
      return null;
    }

    /// <summary>
    /// Same shape as ms, but each output element is ih.C applied to the second field of the input
    /// element.
    /// </summary>
    internal static Tuple2_ag mt(Tuple2_ad list) {
      if (list != null) {
        Tuple2_ac head = ih.C(list._1._2);
        Tuple2_ag tail = mt(list._2);
        return new Tuple2_ag(head, tail);
      }
      return null;
    }

    internal static Tuple2_m mu(Fun mapper, Tuple2_ac list) {
      if (list != null) {
        string head = mapper.v(list._1);
        Tuple2_m tail = mu(mapper, list._2);
        return new Tuple2_m(head, tail);
      }
      return null;
    }

    /// <summary>
    /// Returns null unless the term is a chain of "s" applications with exactly one argument each,
    /// ending in a constructor-2 term; for s(s(t)) with t of constructor 2 the count goes 0, 1, 2.
    /// </summary>
    internal static Tuple1_e mv(Data term) {
      switch (term.con) {
      case 0:
        return null;
      case 1:
      {
        Con2_b application = (Con2_b) term;
        Tuple2_j arguments = application._2;
        if (application._1._1.Equals("s")) {
          if (arguments != null) {
            if (arguments._2 == null) {
              Tuple1_e inner = mv(arguments._1);
              if (inner != null) {
                int count = inner._1 + 1;
                return new Tuple1_e(count);
              }
              return null;
            }
            return null;
          }
          return null;
        }
        return null;
      }
      case 2:
        return new Tuple1_e(0);
      }
      return null;
    }

    /// <summary>
    /// Runs until the step budget is spent or an action other than shift or reduce appears. That
    /// action is returned wrapped in the last field; the field is null when the budget ran out.
    /// Only shifts use up the budget.
    /// </summary>
    internal static Tuple5_a mw(Tuple2_g state, Tuple2_e stack, Tuple2_b history, int steps) {
      while (true) {
        if (steps == 0) {
          return new Tuple5_a(state, stack, history, 0, null);
        }
        if (stack == null) {
          aq = " at LrParser:296.22-49";
          throw go;
        }
        Tuple2_f current = state._1;
        Tuple3_a currentInfo = current._2;
        // The action is looked up by the state on top of the stack and the current token's kind.
        Data action = mx(gv, 87, gz, 343, 0, new Tuple2_bf(stack._1._1, current._1));
        switch (action.con) {
        case 1:
        {
          Con1_e shift = (Con1_e) action;
          Tuple1_c pending = state._2;
          Tuple2_f shifted = new Tuple2_f(shift._1, currentInfo);
          Data next = pending._1;
          // Constructor 1 marks a token not yet read: it is read once, and the pending cell is
          // overwritten so later reads reuse it.
          if (next.con == 1) {
            Con1_b source = (Con1_b) next;
            Tuple2_f token = source._1.U();
            Tuple1_c rest = new Tuple1_c(next);
            pending._1 = new Con2_e(token, rest, 0);
            state = new Tuple2_g(token, rest);
          } else {
            Con2_e read = (Con2_e) next;
            state = new Tuple2_g(read._1, read._2);
          }
          stack = new Tuple2_e(shifted, stack);
          steps--;
          Tuple2_g savedState = state;
          Tuple2_e savedStack = stack;
          // Each shift prepends the new stack and state to the history's second field and keeps
          // its first field.
          history = new Tuple2_b(history._1, new Tuple2_c(new Tuple2_d(stack, state), history._2));
          stack = savedStack;
          state = savedState;
          continue;
        }
        case 2:
        {
          Con1_c reduce = (Con1_c) action;
          // my gives the produced symbol, its value and the remaining stack; the goto state for
          // that symbol is then pushed with the value.
          Tuple3_h reduced = my(reduce._1, currentInfo._2, stack, hi);
          stack = reduced._3;
          if (stack == null) {
            aq = " at LrParser:292.17-44";
            throw gn;
          }
          int target = mz(gv, 87, gz, 343, 0, new Tuple2_bf(stack._1._1, reduced._1));
          Tuple2_g savedState = state;
          stack = new Tuple2_e(new Tuple2_f(target, reduced._2), stack);
          state = savedState;
          continue;
        }
        }
        return new Tuple5_a(state, stack, history, steps, new Tuple1_c(action));
      }
    }

    /// <summary>
    /// Entries must be in ascending key order, since the scan stops at the first key not below the
    /// column. With keys 3, 7, 12, column 7 returns the entry for 7, while column 5 stops at 7 and
    /// gives the row default.
    /// </summary>
    internal static Data mx(Tuple3_b[] gotoRows, int column, Tuple2_q[] rows, int entryKey, int start, Tuple2_bf position) {
      column = position._2;
      Tuple2_q row = rows[position._1];
      Data defaultAction = row._2;
      Tuple3_c entry = row._1;
      while (true) {
        if (entry != null) {
          entryKey = entry._1;
          if (entryKey >= column) {
            if (entryKey == column) {
              return entry._2;
            }
            return defaultAction;
          }
          entry = entry._3;
          continue;
        }
        return defaultAction;
      }
    }

  }
}
