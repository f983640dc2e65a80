using ap;
namespace ap {
  internal partial class Globals {
   /// <summary>
   /// Multiset equality of two environments under equal. Each left item removes one matching item
   /// from right, and right must end up empty. For example, [a,b] against [b,a] is true, but [a,a]
   /// against [a] is false because the second a finds nothing left to remove.
   /// </summary>
   internal static bool oj(Fun equal,Tuple2_ad left,Tuple2_ad right) {
    bool found = true;
    while (left != null) {
     Tuple2_br removed = ok(equal,left._1,right);
     if (removed._1 != found) { return false;}
     right = removed._2;
     left = left._2;
    }
    return right==null;
   }
   /// <summary>
   /// Removes the first item of list that equal matches with item, keeping the order of the others.
   /// When nothing matches, the result is false paired with a rebuilt copy of the whole list.
   /// Recursion depth grows with the list length.
   /// </summary>
   internal static Tuple2_br ok(Fun equal,Tuple2_x item,Tuple2_ad list) {
    bool found = true;
    bool a = list==null;
    if(!a) {
     Tuple2_ad rest = list._2;
     Tuple2_x head = list._1;
     a = equal.d(item,head);
     if(!a) { 
      Tuple2_br removed = ok(equal,item,rest);
      if (removed._1 == found) {return new Tuple2_br(true,new Tuple2_ad(head,removed._2));}
      else {return new Tuple2_br(false,new Tuple2_ad(head,removed._2));}}
     else {
      return new Tuple2_br(true,rest);}}
    // The empty list terminates the search. The callers above re-prepend their heads, so the
    // not-found case still returns the full list.
    return new Tuple2_br(false,null);
   }
   internal static Tuple2_bk ol(Tuple2_k indices) {
    bool a;
    a = indices==null;
    if(!(a)) { 
     Tuple2_q entry = gy[indices._1];
     Tuple2_bk rest = ol(indices._2);
     return new Tuple2_bk( entry, rest);} else {
     return null;}
   }
   internal static Tuple2_j om(Fun mapper,Tuple2_ad list) {
    Tuple2_j ret_val = oo(mapper,list);
    
    return ret_val;
   }
   internal static Tuple2_j oo(Fun mapper,Tuple2_ad list) {
    bool a;
    a = list==null;
    if(!(a)) { 
     Data head = mapper.I(list._1);
     Tuple2_j tail = oo(mapper,list._2);
     return new Tuple2_j( head, tail);} else {
     return null;}
   }
   internal static Data op(Tuple2_ac labels,Tuple2_ad env) {
    Clos_c inst_Clos_c = new Clos_c();
    Tuple2_j types = om(inst_Clos_c,env);
    return new Con2_c( labels, types, 4)
 ;}
   internal static Tuple2_ab oq(Data first,Data second,Data third) {
    return new Tuple2_ab(new Con2_k( null, new Tuple2_al( new Tuple2_ab( first, second), null), 9), new Con2_c( null, new Tuple2_j( third, null), 4));
   }
   internal static Tuple2_al os(Fun mapper,Tuple2_ad list) {
    Tuple2_al ret_val = mc(mapper,list);
    
    return ret_val;
   }
   internal static Data ot(Tuple2_ac labels,Tuple2_z args) {
    Clos_c inst_Clos_c = new Clos_c();
    Tuple2_j types = lf(inst_Clos_c,args);
    return new Con2_c( labels, types, 4)
 ;}
   internal static Tuple2_ac ou(Tuple2_ad env) {
    Clos_cq inst_Clos_cq = new Clos_cq();
    return kr(inst_Clos_cq,env);
   }
   internal static void ov() {}
   /// <summary>
   /// Checks a statement against its annotation. The annotated out environment and labels must
   /// first equal the expected ones as multisets, with order ignored. Only then is the statement
   /// itself checked, against the annotated pair. Each stage runs only if the previous one passed,
   /// so a failure reports the first mismatch found.
   /// </summary>
   internal static bool ow(Tuple2_ad gamma,Tuple2_ad omega,Tuple2_ae expected,Tuple3_d position,Tuple2_aw annotated) {
    Tuple2_ad expectedEnv = expected._2;
    Tuple2_ac expectedLabels = expected._1;
    Tuple2_ae annotation = annotated._2;
    Tuple2_ad annotatedEnv = annotation._2;
    Tuple2_ac annotatedLabels = annotation._1;
    bool matches = oj(ax,annotatedEnv,expectedEnv);
    if (!(matches)) {
     matches = false;}
    else {
     matches = ox(au,annotatedLabels,expectedLabels);}
    if (!(matches)) {
     matches = false;}
    else {
     matches = oy(gamma,omega,new Tuple2_ae(annotatedLabels,annotatedEnv),position,annotated._1);}
    if (!(matches)) {
     string gammaText = lx(false,false,false,gamma);
     string message = "\nGamma: ["+gammaText;
     message = message+"]\nOmega: ["+
  lx(false,false,false,omega);
     message = message+"]\nj: "+
  "{"+
  kl(", ",
  kk(hv,expectedLabels))+
  "}";
     message = message+"\nOmega\': ["+
  lx(false,false,false,expectedEnv)+
  "]";
     message = message+"\nk: "+
  "{"+
  kl(", ",
  kk(hv,annotatedLabels))+
  "}";
     message = message+"\nDelta: ["+
  lx(false,false,false,annotatedEnv)+
  "]\n\n";
     return mk(position._1,position._2,position._3,message+
  "ProofChecker.checkSequence: out type and annotation mismatch");}
    return true;
   }
   /// <summary>
   /// Same multiset equality as oj, but over label lists, using me for removal.
   /// </summary>
   internal static bool ox(Fun equal,Tuple2_ac left,Tuple2_ac right) {
    bool found = true;
    while (left != null) {
     Tuple2_bp removed = me(equal,left._1,right);
     if (removed._1 != found) { return false;}
     right = removed._2;
     left = left._2;
    }
    return right==null;
   }
   /// <summary>
   /// Checks one statement. Position wrappers loop back through continue instead of recursing, so
   /// the position reported on failure is the innermost one. Every failure goes through mj with a
   /// rule name, and the plain success paths return true.
   /// </summary>
   internal static bool oy(Tuple2_ad gamma,Tuple2_ad omega,Tuple2_ae output,Tuple3_d position,Data statement) {
    bool yes = true;
    while (true) {
     Tuple2_ad outEnv = output._2;
     Tuple2_ac outLabels = output._1;
     switch (statement.con) {
     case 1: {
      Con4_b constant = statement as Con4_b;
      Tuple2_h name = constant._1;
      Data type = constant._2;
      Tuple2_aw rest = constant._4;
      // A constant's type must hold for its expression before the name is added. Constants extend
      // gamma, not omega, so later assignments cannot change them.
      if (!jt(gamma,omega,type,position,constant._3)) {
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.CST");}
      Tuple2_ad newGamma = pk(au,aw,gamma,new Tuple2_x(name,type));
      Tuple2_ae same = new Tuple2_ae(outLabels,outEnv);
      if (!ow(newGamma,omega,same,position,rest)) {
       return mj(gamma,omega,same,position,"ProofChecker.checkSequence: T.CST");}
      return true;
     }
     case 2: {
      Con2_j sequence = statement as Con2_j;
      Data first = sequence._1;
      Tuple2_aw rest = sequence._2;
      switch (first.con) {
      case 1: {
       Con2_h increment = first as Con2_h;
       Tuple2_h name = increment._1;
       Data type = increment._2;
       // Increment needs the variable in omega with a bounded type whose tag is 1. The new type
       // wraps the old bound in bs. Decrement below is identical but uses fo.
       Tuple1_c found = jo(au,name,omega);
       if (found != null) {
        Data current = found._1;
        if (current.con == 1) {
         Con1_a bounded = current as Con1_a;
         Data bound = bounded._1;
         if (!aw.c(type,current)) {
          return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.INC");}
         Tuple2_ad newOmega = pk(au,aw,omega,new Tuple2_x(name,new Con1_a(new Con2_b(bs,new Tuple2_j(bound,null),1),1)));
         Tuple2_ae same = new Tuple2_ae(outLabels,outEnv);
         return ow(gamma,newOmega,same,position,rest) || mj(gamma,omega,same,position,"ProofChecker.checkSequence: T.INC");}}
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.INC");
      }
      case 2: {
       Con5_d loop = first as Con5_d;
       Tuple2_h name = loop._1;
       Tuple2_h counter = loop._2;
       Tuple2_ab bound = loop._3;
       Data type = loop._4;
       Tuple2_az body = loop._5;
       Tuple2_ae bodyOutput = body._2;
       Tuple2_ad bodyEnv = bodyOutput._2;
       // ly splits omega into the part the body uses, matching the names of bodyEnv, and the
       // remainder. A null result means the split is impossible and the rule fails. Block, label,
       // jump and call all merge split._2 back in afterwards with oa.
       Tuple2_bt split = ly(au,aw,omega,ou(bodyEnv));
       if (type.con == 1 && split != null) {
        Con1_a bounded = type as Con1_a;
        Data limit = bounded._1;
        int index = counter._2;
        string counterName = counter._1;
        // The body's input must equal bodyEnv with the counter set to bq. Its output must equal
        // bodyEnv with the counter wrapped in bs, so each iteration steps the counter once.
        Tuple2_ad startEnv = mo(counterName,index,bq,bodyEnv);
        bool f = oj(ax,split._1,startEnv);
        if (!f) {
         f = false;}
        else {
         f = jt(gamma,omega,type,position,bound);}
        if (!f) {
         f = false;}
        else {
         int count = 0;
         // A loop body may not leave any open labels; only a count of zero passes.
         for (Tuple2_ac labels = bodyOutput._1; labels != null; labels = labels._2) { count++;}
         f = count == 0;}
        if (!f) {
         f = false;}
        else {
         Data counterType = new Con2_a(counterName,index,0);
         Tuple2_ad loopGamma = pk(au,aw,gamma,new Tuple2_x(name,new Con1_a(counterType,1)));
         Tuple2_ad nextEnv = mo(counterName,index,new Con2_b(bs,new Tuple2_j(counterType,null),1),bodyEnv);
         f = ow(loopGamma,bodyEnv,new Tuple2_ae(null,nextEnv),position,body._1);}
        if (!f) {
         f = false;}
        else {
         // After the loop the counter takes the limit from the loop type, and the untouched
         // remainder is merged back before the rest of the sequence is checked.
         Tuple2_ad endEnv = mo(counterName,index,limit,bodyEnv);
         endEnv = oa(au,aw,split._2,endEnv);
         f = ow(gamma,endEnv,new Tuple2_ae(outLabels,outEnv),position,rest);}
        if (!f) {
         return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.FOR");}
        // This check runs only after the rest has passed. It collects the names used in gamma's
        // types and succeeds only when jh reports false for the counter over that list.
        Tuple2_j gammaTypes = jq(gamma);
        Tuple2_ag collected = im(hz,gammaTypes);
        Clos_cv names = new Clos_cv();
        Tuple2_ac used = jl(names,null,collected);
        f = jh(au,counter,used);
        return f != yes || mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.FOR");}
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.FOR");
      }
      case 3: {
       Con5_c jump = first as Con5_c;
       Data target = jump._2;
       Tuple2_z args = jump._3;
       Tuple2_ad argEnv = jump._4;
       Tuple2_ad targetEnv = jump._5;
       bool f = jt(gamma,omega,target,position,jump._1);
       if (!f) {
        f = false;}
       else {
        Clos_cx argCheck = new Clos_cx(position,omega,gamma);
        f = px(argCheck,args);}
       if (!f) {
        return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.JUMP");}
       Tuple2_bt split = ly(au,aw,omega,ou(targetEnv));
       if (target.con == 3) {
        Con4_a label = target as Con4_a;
        Tuple2_ac labelNames = label._1;
        Tuple2_j paramTypes = label._2;
        Tuple2_j results = label._4;
        // A jump target must be a label type with a null third field and exactly one result, which
        // must carry tag 2. Anything else falls through to the T.JUMP failure.
        if (label._3 != null) {
         return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.JUMP");}
        if (results != null && results._1.con == 2) {
         if (results._2 != null) {
          return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.JUMP");}
         if (split != null) {
          Clos_o argNames = new Clos_o();
          Tuple2_ac argLabels = kr(argNames,argEnv);
          // The label's names must equal, as a multiset, the names bound in argEnv. The parameter
          // types are then rewritten through argEnv before being compared pairwise with the
          // argument types.
          f = ox(au,labelNames,argLabels);
          if (!f) {
           f = false;}
          else {
           Clos_cu substitute = new Clos_cu(argEnv);
           paramTypes = iy(substitute,paramTypes);
           Clos_a argType = new Clos_a();
           Tuple2_j argTypes = lf(argType,args);
           Clos_j compare = new Clos_j();
           f = pi(compare,new Tuple2_bs(paramTypes,argTypes));
           if (!f) {
            argType = new Clos_a();
            Tuple2_ad expectedEnv = oc(argType,paramTypes);
            compare = new Clos_j();
            Tuple2_ad actualEnv = oc(compare,argTypes);
            // On a mismatch, both type lists are turned into environments so the message shows
            // them. The outcome of mj becomes the result here.
            f = mj(expectedEnv,actualEnv,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.JUMP !!!");}
           else {
            f = true;}}
          if (!f) {
           return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.JUMP");}
          Tuple2_ad newOmega = oa(au,aw,split._2,targetEnv);
          Tuple2_ae same = new Tuple2_ae(outLabels,outEnv);
          return ow(gamma,newOmega,same,position,rest) || mj(gamma,omega,same,position,"ProofChecker.checkSequence: T.JUMP");}}}
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.JUMP");
      }
      case 4: {
       Con2_i block = first as Con2_i;
       Tuple2_aw inner = block._1;
       Tuple2_ae blockOutput = block._2;
       Tuple2_ad blockEnv = blockOutput._2;
       Tuple2_bt split = ly(au,aw,omega,ou(blockEnv));
       if (split != null) {
        Tuple2_ac blockLabels = blockOutput._1;
        bool f = ow(gamma,split._1,new Tuple2_ae(blockLabels,blockEnv),position,inner);
        if (!f) {
         f = false;}
        else {
         // Every label the block leaves open must pass the check built from the enclosing output,
         // via lz.
         Clos_cw labelCheck = new Clos_cw(omega,gamma,outEnv,outLabels);
         f = lz(labelCheck,blockLabels);}
        if (!f) {
         return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.BLOCK");}
        Tuple2_ad newOmega = oa(au,aw,split._2,blockEnv);
        Tuple2_ae same = new Tuple2_ae(outLabels,outEnv);
        return ow(gamma,newOmega,same,position,rest) || mj(gamma,omega,same,position,"ProofChecker.checkSequence: T.BLOCK");}
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.BLOCK");
      }
      case 5: {
       Con3_b labelled = first as Con3_b;
       Tuple2_h name = labelled._1;
       Data type = labelled._2;
       Tuple2_az body = labelled._3;
       Tuple2_ae bodyOutput = body._2;
       Tuple2_ad bodyEnv = bodyOutput._2;
       Tuple2_bt split = ly(au,aw,omega,ou(bodyEnv));
       if (type.con == 3) {
        Con4_a label = type as Con4_a;
        Tuple2_ac labelNames = label._1;
        Tuple2_j paramTypes = label._2;
        Tuple2_j results = label._4;
        if (label._3 != null) {
         return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.LABEL");}
        if (results != null && results._1.con == 2) {
         if (results._2 != null) {
          return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.LABEL");}
         if (split != null) {
          Tuple2_ac bodyLabels = bodyOutput._1;
          Tuple2_j remaining = jq(bodyEnv);
          bool f = true;
          // Each parameter type must remove one matching type from the body environment. Whatever
          // remains must then be empty under ij, so the parameters cover bodyEnv exactly.
          for (Tuple2_j param = paramTypes; param != null; param = param._2) {
           Tuple2_bq removed = np(aw,param._1,remaining);
           if (removed._1 != yes) { f = false; break;}
           remaining = removed._2;
          }
          if (f) {
           f = ij(aw,remaining,null);}
          if (!f) {
           f = false;}
          else {
           f = ox(au,bodyLabels,labelNames);}
          if (!f) {
           f = false;}
          else {
           // The label is added to gamma only for checking its own body, which lets jumps inside
           // the body reach it. The rest of the sequence is checked with the original gamma.
           Tuple2_ad labelGamma = pk(au,aw,gamma,new Tuple2_x(name,type));
           f = ow(labelGamma,split._1,new Tuple2_ae(bodyLabels,bodyEnv),position,body._1);}
          if (!f) {
           return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.LABEL");}
          Tuple2_ad newOmega = oa(au,aw,split._2,bodyEnv);
          Tuple2_ae same = new Tuple2_ae(outLabels,outEnv);
          return ow(gamma,newOmega,same,position,rest) || mj(gamma,omega,same,position,"ProofChecker.checkSequence: T.LABEL");}}}
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.LABEL");
      }
      case 6: {
       Con3_c assignment = first as Con3_c;
       Tuple2_h name = assignment._1;
       Data type = assignment._2;
       Tuple2_ab value = assignment._3;
       // Assignment needs the name already present in omega. The new type replaces the old one
       // without regard to it.
       Tuple1_c found = jo(au,name,omega);
       if (found != null) {
        if (!jt(gamma,omega,type,position,value)) {
         return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.ASSIGN");}
        Tuple2_ad newOmega = pk(au,aw,omega,new Tuple2_x(name,type));
        Tuple2_ae same = new Tuple2_ae(outLabels,outEnv);
        return ow(gamma,newOmega,same,position,rest) || mj(gamma,omega,same,position,"ProofChecker.checkSequence: T.ASSIGN");}
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.ASSIGN");
      }
      case 7: {
       Con5_c call = first as Con5_c;
       Data target = call._2;
       Tuple2_z args = call._3;
       Tuple2_ad argEnv = call._4;
       Tuple2_ad resultEnv = call._5;
       bool f = jt(gamma,omega,target,position,call._1);
       if (!f) {
        f = false;}
       else {
        Clos_da argCheck = new Clos_da(position,omega,gamma);
        f = px(argCheck,args);}
       if (!f) {
        return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.CALL");}
       Tuple2_bt split = ly(au,aw,omega,ou(resultEnv));
       if (target.con == 3 && split != null) {
        Con4_a procedure = target as Con4_a;
        Tuple2_ac labelNames = procedure._1;
        Tuple2_j paramTypes = procedure._2;
        Tuple2_ac exitLabels = procedure._3;
        Tuple2_j results = procedure._4;
        Clos_bv argNames = new Clos_bv();
        Tuple2_ac argLabels = kr(argNames,argEnv);
        f = ox(au,labelNames,argLabels);
        if (!f) {
         f = false;}
        else {
         Clos_cz substitute = new Clos_cz(argEnv);
         paramTypes = iy(substitute,paramTypes);
         Clos_j argType = new Clos_j();
         Tuple2_j argTypes = lf(argType,args);
         Clos_c compare = new Clos_c();
         f = pi(compare,new Tuple2_bs(paramTypes,argTypes));
         if (!f) {
          compare = new Clos_c();
          Tuple2_ad expectedEnv = oc(compare,paramTypes);
          Clos_d toEnv = new Clos_d();
          Tuple2_ad actualEnv = oc(toEnv,argTypes);
          f = mj(expectedEnv,actualEnv,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.CALL !!!");}
         else {
          f = true;}}
        if (!f) {
         f = false;}
        else {
         // A call must produce exactly as many result bindings as the procedure declares. Only
         // then are the declared results, rewritten through argEnv, compared with the result
         // types.
         int resultCount = 0;
         for (Tuple2_ad item = resultEnv; item != null; item = item._2) { resultCount++;}
         int expectedCount = 0;
         for (Tuple2_j item = results; item != null; item = item._2) { expectedCount++;}
         f = resultCount == expectedCount;}
        if (!f) {
         f = false;}
        else {
         Clos_cu substitute = new Clos_cu(argEnv);
         Clos_j resultType = new Clos_j();
         Tuple2_j resultTypes = om(resultType,resultEnv);
         f = pi(substitute,new Tuple2_bs(results,resultTypes));}
        if (!f) {
         f = false;}
        else {
         Tuple2_ad newOmega = oa(au,aw,split._2,resultEnv);
         f = ow(gamma,newOmega,new Tuple2_ae(outLabels,outEnv),position,rest);}
        if (!f) {
         return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.CALL");}
        // The procedure's exit labels are checked against the enclosing output only after the rest
        // of the sequence has passed.
        Clos_cy labelCheck = new Clos_cy(omega,gamma,outEnv,outLabels);
        f = lz(labelCheck,exitLabels);
        return f || mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.CALL");}
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.CALL");
      }
      case 8: {
       Con2_g located = first as Con2_g;
       Tuple3_d innerPosition = located._2;
       // A located first statement is unwrapped and re-paired with the same rest. Looping again
       // checks it under the inner position.
       statement = new Con2_j(located._1,rest,2);
       position = innerPosition;
       output = new Tuple2_ae(outLabels,outEnv);
       continue;
      }
      case 0:
      default: {
       Con2_h decrement = first as Con2_h;
       Tuple2_h name = decrement._1;
       Data type = decrement._2;
       Tuple1_c found = jo(au,name,omega);
       if (found != null) {
        Data current = found._1;
        if (current.con == 1) {
         Con1_a bounded = current as Con1_a;
         Data bound = bounded._1;
         if (!aw.c(type,current)) {
          return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.DEC");}
         Tuple2_ad newOmega = pk(au,aw,omega,new Tuple2_x(name,new Con1_a(new Con2_b(fo,new Tuple2_j(bound,null),1),1)));
         Tuple2_ae same = new Tuple2_ae(outLabels,outEnv);
         return ow(gamma,newOmega,same,position,rest) || mj(gamma,omega,same,position,"ProofChecker.checkSequence: T.DEC");}}
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.DEC");
      }
      }
     }
     case 3: {
      Con1_d empty = statement as Con1_d;
      Tuple2_ad emptyEnv = empty._1;
      Clos_cu restrict = new Clos_cu(emptyEnv);
      // An empty statement ends a sequence. The out environment restricted to emptyEnv's names
      // must equal omega restricted to the out environment's names. The out labels must equal the
      // names bound in emptyEnv.
      Tuple2_ad kept = mp(restrict,outEnv);
      restrict = new Clos_cu(outEnv);
      Tuple2_ad current = nx(restrict,omega);
      Clos_cv names = new Clos_cv();
      Tuple2_ac emptyLabels = kr(names,emptyEnv);
      if (!ox(au,outLabels,emptyLabels)) {
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.EMPTY");}
      if (!oj(ax,kept,current)) {
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.EMPTY");}
      return true;
     }
     case 4: {
      Con5_e substitution = statement as Con5_e;
      Tuple2_aw rest = substitution._1;
      Tuple2_ad pattern = substitution._2;
      Tuple2_h name = substitution._3;
      Data type = substitution._5;
      if (!jt(gamma,omega,type,position,substitution._4)) {
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.SUBST-II");}
      // Substitution needs a pair type with tag 4. The rest is checked with the variable set to
      // the first component in the pattern. The pattern with the second component must then equal
      // outEnv.
      if (type.con == 4) {
       Con2_d pair = type as Con2_d;
       Data second = pair._2;
       int index = name._2;
       string varName = name._1;
       Tuple2_ad firstEnv = mo(varName,index,pair._1,pattern);
       if (!ow(gamma,omega,new Tuple2_ae(outLabels,firstEnv),position,rest)) {
        return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.SUBST-II");}
       Tuple2_ad secondEnv = mo(varName,index,second,pattern);
       return oj(ax,secondEnv,outEnv) || mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.SUBST-II");}
      return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.SUBST-II");
     }
     case 5: {
      Con2_g located = statement as Con2_g;
      Tuple3_d innerPosition = located._2;
      statement = located._1;
      position = innerPosition;
      output = new Tuple2_ae(outLabels,outEnv);
      continue;
     }
     case 0:
     default: {
      Con4_b variable = statement as Con4_b;
      Tuple2_h name = variable._1;
      Data type = variable._2;
      Tuple2_aw rest = variable._4;
      if (!jt(gamma,omega,type,position,variable._3)) {
       return mj(gamma,omega,new Tuple2_ae(outLabels,outEnv),position,"ProofChecker.checkSequence: T.VAR ");}
      // A variable declaration extends omega, so later assignments, increments and decrements can
      // change its type.
      Tuple2_ad newOmega = pk(au,aw,omega,new Tuple2_x(name,type));
      Tuple2_ae same = new Tuple2_ae(outLabels,outEnv);
      if (!ow(gamma,newOmega,same,position,rest)) {
       return mj(gamma,omega,same,position,"ProofChecker.checkSequence: T.VAR ");}
      return true;
     }
     }
    }
   }
  }
}
