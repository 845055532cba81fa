// Stand-in for the game server: one game with plain rules (a small map, turns, move, attack, warp).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Mg = game_general.Networking.Messages.Management;
using G = game_general.Networking.Messages.Game;
using B = game_general.Networking.Messages.Base;

namespace GameServer {
  public class ServerGame {
    // Kind table: name, warpable kind (or null), unit group?, cost, population, warp time, hp,
    // armour kind, attack min/max, range, attacks, movement (tiles), special actions, size.
    public class Kind {
      public string name; public G.WarpableKind? warpable; public bool unit;
      public uint cost, pop, warpTime = 1, hp, atkMin, atkMax, attacks, move, special, size = 1, actionsGiven;
      public float range; public G.WObjKind armour = G.WObjKind.LIGHT; public bool blocks = true, owned = true, critical;
    }

    public static readonly Kind[] kinds = {
      new Kind { name = "WarpGate", hp = 40, armour = G.WObjKind.STRUCTURE, size = 2, special = 2, critical = true, actionsGiven = 5 },
      new Kind { name = "Extractor", warpable = G.WarpableKind.B_EXTRACTOR, cost = 20, warpTime = 2, hp = 10, armour = G.WObjKind.STRUCTURE, special = 1 },
      new Kind { name = "PopulationTower", warpable = G.WarpableKind.B_POPULATION_TOWER, cost = 15, warpTime = 2, hp = 10, armour = G.WObjKind.STRUCTURE },
      new Kind { name = "ActionTower", warpable = G.WarpableKind.B_ACTION_TOWER, cost = 20, warpTime = 2, hp = 10, armour = G.WObjKind.STRUCTURE, actionsGiven = 1 },
      new Kind { name = "WarpLinker", warpable = G.WarpableKind.B_WARP_LINKER, cost = 10, hp = 8, armour = G.WObjKind.STRUCTURE },
      new Kind { name = "LaserTower", warpable = G.WarpableKind.B_LASER_TOWER, cost = 25, warpTime = 2, hp = 15, armour = G.WObjKind.STRUCTURE, atkMin = 3, atkMax = 5, range = 3, attacks = 1, special = 1 },
      new Kind { name = "Corvette", warpable = G.WarpableKind.U_CORVETTE, unit = true, cost = 10, pop = 1, hp = 10, atkMin = 2, atkMax = 4, range = 1.5f, attacks = 1, move = 4, special = 1 },
      new Kind { name = "Wasp", warpable = G.WarpableKind.U_WASP, unit = true, cost = 8, pop = 1, hp = 6, atkMin = 1, atkMax = 3, range = 1.5f, attacks = 2, move = 5 },
      new Kind { name = "Scout", warpable = G.WarpableKind.U_SCOUT, unit = true, cost = 5, pop = 1, hp = 5, move = 6 },
      new Kind { name = "RayShip", warpable = G.WarpableKind.U_RAYSHIP, unit = true, cost = 20, pop = 2, hp = 14, armour = G.WObjKind.MEDIUM, atkMin = 3, atkMax = 6, range = 2.5f, attacks = 1, move = 3 },
      new Kind { name = "RocketFrigate", warpable = G.WarpableKind.U_ROCKET_FRIGATE, unit = true, cost = 25, pop = 2, hp = 12, armour = G.WObjKind.MEDIUM, atkMin = 2, atkMax = 5, range = 3, attacks = 1, move = 3, special = 1 },
      new Kind { name = "RocketFrigateDeployed", hp = 12, armour = G.WObjKind.MEDIUM, atkMin = 4, atkMax = 8, range = 5, attacks = 1, special = 1 },
      new Kind { name = "Gunship", warpable = G.WarpableKind.U_GUNSHIP, unit = true, cost = 30, pop = 3, warpTime = 2, hp = 20, armour = G.WObjKind.ARMORED, atkMin = 4, atkMax = 7, range = 2, attacks = 1, move = 2 },
      new Kind { name = "Fortress", warpable = G.WarpableKind.U_FORTRESS, unit = true, cost = 40, pop = 4, warpTime = 3, hp = 30, armour = G.WObjKind.ARMORED, atkMin = 5, atkMax = 9, range = 2.5f, attacks = 1, move = 2 },
      new Kind { name = "WarpPrism", warpable = G.WarpableKind.U_WARP_PRISM, unit = true, cost = 15, pop = 1, hp = 8, move = 4, special = 1 },
      new Kind { name = "Asteroid", owned = false },
      new Kind { name = "Rock", owned = false },
      new Kind { name = "Crystal", owned = false },
      new Kind { name = "Brush", owned = false, blocks = false },
    };
    static Kind kind(string name) => kinds.First(k => k.name == name);

    public class Seat {
      public B.UUID id = Server.uuid();
      public int team, corner;
      public string name;
      public Conn conn;
      public uint resources = 50, actions, popMax = 10;
      public bool turnEnded;
    }

    public class Obj {
      public B.UUID id = Server.uuid();
      public Kind k;
      public int x, y, owner = -1;
      public uint hp, movement, attacksLeft, warpState, resources = 100;
      public bool contains(int cx, int cy) => cx >= x && cy >= y && cx < x + k.size && cy < y + k.size;
    }

    const int W = 16, H = 12;
    readonly Server server;
    readonly List<Seat> seats = new List<Seat>();
    readonly List<B.UUID> teams = new List<B.UUID>();
    readonly List<Obj> objs = new List<Obj>();
    int active, round = 1;
    bool over;

    public ServerGame(Server server, int teamCount, int perTeam, List<Conn> humans) {
      this.server = server;
      for (var t = 0; t < teamCount; t++) teams.Add(Server.uuid());
      for (var i = 0; i < teamCount * perTeam; i++) {
        var s = new Seat { team = i % teamCount, corner = i % 4, conn = i < humans.Count ? humans[i] : null };
        s.name = s.conn != null ? s.conn.account.name : "Bot";
        seats.Add(s);
        if (s.conn != null) s.conn.game = this;
      }
      layout();
      foreach (var s in seats) s.actions = actionsOf(seats.IndexOf(s));
      foreach (var s in seats.Where(s => s.conn != null)) {
        s.conn.sendMgmt(Mg.FromServer.CreateBuilder().SetGameJoined(Mg.GameJoined.CreateBuilder().SetPlayer(player(s))));
        s.conn.sendGame(G.FromServer.CreateBuilder().SetInit(init(s)));
      }
      Server.log($"game started: {string.Join(", ", seats.Select(s => s.name))}");
      if (seats[active].conn == null) { endTurn(active); flush(); }
    }

    void layout() {
      void add(string k, int x, int y, int owner) {
        var kd = kind(k);
        var c = owner >= 0 ? seats[owner].corner : 0;
        // Mirror the corner-0 layout for the other corners.
        if (c == 1 || c == 2) x = W - (int) kd.size - x;
        if (c == 1 || c == 3) y = H - (int) kd.size - y;
        objs.Add(new Obj { k = kd, x = x, y = y, owner = kd.owned ? owner : -1, hp = kd.hp, movement = kd.move * 1000, attacksLeft = kd.attacks, warpState = kd.warpTime });
      }
      for (var i = 0; i < seats.Count && i < 4; i++) {
        add("WarpGate", 1, 1, i);
        add("Corvette", 4, 1, i);
        add("Wasp", 4, 3, i);
        add("Scout", 1, 4, i);
        // Each seat's own asteroid, inside its warp zone, for an extractor.
        add("Asteroid", 3, 0, i);
      }
      add("Asteroid", 7, 5, -1); add("Asteroid", 8, 6, -1);
      add("Rock", 7, 2, -1); add("Rock", 8, 9, -1);
      add("Crystal", 4, 6, -1); add("Crystal", 11, 5, -1);
      add("Brush", 6, 3, -1); add("Brush", 9, 8, -1);
    }

    // ---- messages

    static G.PlayerID pid(Seat s) => G.PlayerID.CreateBuilder().SetId(s.id).Build();
    G.TeamID tid(int team) => G.TeamID.CreateBuilder().SetId(teams[team]).Build();
    static G.WObjID oid(Obj o) => G.WObjID.CreateBuilder().SetId(o.id).Build();
    static B.Vect2 v(int x, int y) => B.Vect2.CreateBuilder().SetX(x).SetY(y).Build();
    G.Player player(Seat s) => G.Player.CreateBuilder().SetId(pid(s)).SetTeamId(tid(s.team)).SetName(s.name).Build();
    uint popOf(int seat) => (uint) objs.Where(o => o.owner == seat).Sum(o => o.k.pop);
    uint actionsOf(int seat) => (uint) objs.Where(o => o.owner == seat && o.warpState >= o.k.warpTime).Sum(o => o.k.actionsGiven);
    B.ValWithMax popVal(int seat) => B.ValWithMax.CreateBuilder().SetCurrent(popOf(seat)).SetMaximum(seats[seat].popMax).Build();

    G.PlayerState state(int seat) => G.PlayerState.CreateBuilder().SetResources(seats[seat].resources)
      .SetActions(seats[seat].actions).SetPopulation(popVal(seat)).SetTurnEnded(seats[seat].turnEnded).Build();

    // Builds a message through its generated builder, setting the fields its builder has (values made only for those).
    static object build(Type t, params (string, Func<object>)[] fields) {
      var b = t.GetMethod("CreateBuilder", Type.EmptyTypes).Invoke(null, null);
      foreach (var (n, f) in fields) {
        var setters = b.GetType().GetMethods().Where(mi => mi.Name == "Set" + n && mi.GetParameters().Length == 1).ToList();
        if (setters.Count == 0) { setField(b, n, f); continue; }
        var val = f();
        if (val == null) continue;
        setters.FirstOrDefault(mi => mi.GetParameters()[0].ParameterType.IsInstanceOfType(val))?.Invoke(b, new[] { val });
      }
      return b.GetType().GetMethod("Build", Type.EmptyTypes).Invoke(b, null);
    }

    // A field whose builder has no setter (the client never builds it) is set the way a generated setter does.
    static void setField(object builder, string n, Func<object> f) {
      const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
      var msgType = builder.GetType().DeclaringType;
      var has = msgType.GetField("has" + n, ALL);
      var field = msgType.GetField(char.ToLowerInvariant(n[0]) + n.Substring(1) + "_", ALL);
      if (has == null || field == null) return;
      var val = f();
      if (val == null) return;
      builder.GetType().GetMethod("PrepareBuilder", ALL).Invoke(builder, null);
      var result = builder.GetType().GetField("result", ALL).GetValue(builder);
      field.SetValue(result, val);
      has.SetValue(result, true);
    }

    static object stats(Kind k) {
      var S = typeof(G.WObjectStats.Types);
      var range = B.Range.CreateBuilder().SetStart(k.atkMin).SetEnd(k.atkMax).Build();
      return build(S.GetNestedType(k.name),
        ("Base", () => G.WObjectStats.Types.Base.CreateBuilder().SetBlocksMovement(k.blocks).Build()),
        ("Sized", () => build(S.GetNestedType("SizedObj"), ("Size", () => v((int) k.size, (int) k.size)))),
        ("Owned", () => G.WObjectStats.Types.OwnedObj.CreateBuilder().SetIsCritical(k.critical).SetVisibility(4)
          .SetMaxHp(k.hp).SetKind(k.armour).SetIsRespawnable(false).Build()),
        ("GivingActions", () => build(S.GetNestedType("GivingActions"), ("ActionsGiven", () => k.actionsGiven))),
        ("SpecialAction", () => build(S.GetNestedType("SpecialAction"), ("ActionsNeeded", () => k.special))),
        ("Warpable", () => build(S.GetNestedType("Warpable"), ("WarpTime", () => k.warpTime), ("Cost", () => k.cost),
          ("PopulationCost", () => k.pop), ("Group", () => k.unit ? G.WObjectStats.Types.Warpable.Types.Group.UNIT : G.WObjectStats.Types.Warpable.Types.Group.BUILDING))),
        ("Fighter", () => build(S.GetNestedType("Fighter"), ("Attack", () => range), ("AttackRange", () => k.range), ("Attacks", () => k.attacks))),
        ("Movable", () => build(S.GetNestedType("Movable"), ("MovementRange", () => k.move * 1000))),
        ("SpecialMovementAdded", () => 2000u),
        ("SpecialExtractsFixed", () => 5u),
        ("SpecialExtractsPercentage", () => build(typeof(B.Rational), ("Numerator", () => 1u), ("Denominator", () => 10u))));
    }

    G.WObject wobject(Obj o) {
      var T = typeof(G.WObject.Types);
      var msg = build(T.GetNestedType(o.k.name),
        ("Stats", () => stats(o.k)),
        ("Base", () => build(T.GetNestedType("Base"), ("Id", () => oid(o)), ("Position", () => v(o.x, o.y)))),
        ("Owned", () => o.owner < 0 ? null : build(T.GetNestedType("OwnedObj"),
          ("OwnerId", () => G.OwnerID.CreateBuilder().SetPlayerId(pid(seats[o.owner])).Build()), ("Hp", () => o.hp))),
        ("Warpable", () => build(T.GetNestedType("Warpable"), ("WarpState", () => o.warpState))),
        ("Fighter", () => build(T.GetNestedType("Fighter"), ("AttacksLeft", () => o.attacksLeft), ("Level", () => 1u))),
        ("Movable", () => build(T.GetNestedType("Movable"), ("Movement", () => o.movement))),
        ("Resources", () => o.resources),
        ("ExtractionSpeed", () => SPEED));
      return (G.WObject) build(typeof(G.WObject), (o.k.name, () => msg));
    }

    G.Objectives objectives(int seat) => G.Objectives.CreateBuilder().SetDestroyAllCriticalObjectsLeft(
      (uint) objs.Count(o => o.k.critical && o.owner >= 0 && seats[o.owner].team != seats[seat].team)).Build();

    G.MInit init(Seat self) {
      var me = seats.IndexOf(self);
      var warpables = build(typeof(G.WarpableObjectStats),
        kinds.Where(k => k.warpable != null).Select(k => (k.name, (Func<object>) (() => stats(k)))).ToArray());
      var b = G.MInit.CreateBuilder()
        .SetId((G.WorldID) build(typeof(G.WorldID), ("Id", () => Server.uuid())))
        .SetBounds(B.Bounds.CreateBuilder().SetStart(v(0, 0)).SetEnd(v(W - 1, H - 1)))
        .SetSelfTeam(G.Team.CreateBuilder().SetId(tid(self.team)))
        .SetSelf(state(me))
        .SetWarpableObjectStats((G.WarpableObjectStats) warpables)
        .SetObjectives(objectives(me))
        .SetTurnStarted(turnStarted(seats[active]));
      foreach (var o in objs) b.AddObjects(wobject(o));
      for (var x = 0; x < W; x++) for (var y = 0; y < H; y++) {
        b.AddVisiblePoints(v(x, y));
        if (inWarpZone(me, x, y)) b.AddWarpZone(v(x, y));
      }
      for (var t = 0; t < teams.Count; t++) if (t != self.team) b.AddOtherTeams(G.Team.CreateBuilder().SetId(tid(t)));
      foreach (var s in seats.Where(s => s != self))
        b.AddOtherPlayers(G.InitPlayer.CreateBuilder().SetPlayer(player(s)).SetState(state(seats.IndexOf(s))));
      foreach (var (sp, rate) in rates)
        b.AddExtractionSpeedRates(G.MInit.Types.ExtractionSpeedRate.CreateBuilder().SetExtractionSpeed(sp).SetResourcesPerTurn(rate));
      return b.Build();
    }

    // Every asteroid extracts at SPEED; the rates are the resources each speed gives a turn.
    const G.WObject.Types.Asteroid.Types.ExtractionSpeed SPEED = G.WObject.Types.Asteroid.Types.ExtractionSpeed.MEDIUM;
    static readonly (G.WObject.Types.Asteroid.Types.ExtractionSpeed, uint)[] rates = { (G.WObject.Types.Asteroid.Types.ExtractionSpeed.FAST, 3u),
      (G.WObject.Types.Asteroid.Types.ExtractionSpeed.MEDIUM, 2u), (G.WObject.Types.Asteroid.Types.ExtractionSpeed.SLOW, 1u) };

    bool inWarpZone(int seat, int x, int y) =>
      objs.Any(o => o.owner == seat && o.k.name == "WarpGate" && Math.Abs(x - o.x - 0.5) + Math.Abs(y - o.y - 0.5) <= 4);

    // ---- events

    readonly List<G.Event> pending = new List<G.Event>();
    void evt(Func<G.Event.Builder, G.Event.Builder> f) => pending.Add(f(G.Event.CreateBuilder()).Build());

    bool objectivesChanged;

    // Everyone sees every event; objectives are each player's own, so they are added per player.
    void flush() {
      if (pending.Count == 0) return;
      foreach (var s in seats.Where(s => s.conn != null)) {
        var m = G.MEvents.CreateBuilder();
        foreach (var e in pending) m.AddEvents(e);
        if (objectivesChanged) m.AddEvents(G.Event.CreateBuilder().SetObjectivesUpdate(
          G.ObjectivesUpdateEvt.CreateBuilder().SetNewObjectives(objectives(seats.IndexOf(s)))));
        s.conn.sendGame(G.FromServer.CreateBuilder().SetEvents(m));
      }
      pending.Clear();
      objectivesChanged = false;
    }

    // Each turn is announced with its time frame (not enforced: a turn ends when its player ends it).
    static G.TurnStartedEvt turnStarted(Seat s) => G.TurnStartedEvt.CreateBuilder().SetPlayerId(pid(s))
      .SetTurnTimeframe(B.Timeframe.CreateBuilder().SetStart(Server.now()).SetEnd(Server.at(DateTime.UtcNow.AddSeconds(TURN_SECONDS)))).Build();
    const int TURN_SECONDS = 90;

    void error(Conn c, string text) => c.sendGame(G.FromServer.CreateBuilder().SetError(G.MError.CreateBuilder().SetError(text)));

    void actionsChanged(int seat) => evt(e => e.SetActionsChange(G.ActionsChangeEvt.CreateBuilder().SetPlayerId(pid(seats[seat])).SetNewActions(seats[seat].actions)));
    void resourcesChanged(int seat) => evt(e => e.SetResourceChange(G.ResourceChangeEvt.CreateBuilder().SetPlayerId(pid(seats[seat])).SetNewResources(seats[seat].resources)));
    void populationChanged(int seat) => evt(e => e.SetPopulationChange(G.PopulationChangeEvt.CreateBuilder().SetPlayerId(pid(seats[seat])).SetNewPopulation(popVal(seat))));

    // ---- commands

    public void handle(Conn c, G.FromClient m) {
      var me = seats.FindIndex(s => s.conn == c);
      if (over) { error(c, "The game is over"); return; }
      if (m.HasConcede) { concede(me); flush(); return; }
      if (me != active) { error(c, "Not your turn"); return; }
      var err = m.HasMove ? move(me, m.Move)
        : m.HasAttack ? attack(me, m.Attack.Id, m.Attack.Target)
        : m.HasMoveAttack ? moveAttack(me, m.MoveAttack)
        : m.HasWarp ? warp(me, m.Warp)
        : m.HasSpecial ? special(me, m.Special.Id)
        : m.HasToggleWaitingForRoundEnd ? endTurn(me)
        : "Unknown command";
      flush();
      if (err != null) error(c, err);
    }

    Obj at(int x, int y) => objs.FirstOrDefault(o => o.contains(x, y));
    Obj find(G.WObjID id) => objs.FirstOrDefault(o => o.id.LeastSignificant == id.Id.LeastSignificant && o.id.MostSignificant == id.Id.MostSignificant);

    Obj own(int me, G.WObjID id, out string err) {
      var o = find(id);
      err = o == null ? "No such object" : o.owner != me ? "Not your object"
        : o.warpState < o.k.warpTime ? "Not warped in yet" : null;
      return err == null ? o : null;
    }

    string move(int me, G.MMove m) {
      var o = own(me, m.Id, out var err);
      if (err != null) return err;
      if (o.k.move == 0) return "This object can't move";
      if (m.PathCount == 0) return "Empty path";
      if (seats[me].actions < 1) return "Not enough actions";
      var (x, y, left) = (o.x, o.y, o.movement);
      var steps = new List<(int, int, uint)>();
      foreach (var p in m.PathList) {
        var (dx, dy) = (Math.Abs(p.X - x), Math.Abs(p.Y - y));
        if (dx > 1 || dy > 1 || dx + dy == 0) return $"Path step ({p.X},{p.Y}) is not next to ({x},{y})";
        if (p.X < 0 || p.Y < 0 || p.X >= W || p.Y >= H) return "Path leaves the map";
        var cost = dx + dy == 2 ? 1414u : 1000u;
        if (cost > left) return "Not enough movement";
        var blocker = at(p.X, p.Y);
        if (blocker != null && blocker != o && blocker.k.blocks) return $"Cell ({p.X},{p.Y}) is blocked";
        (x, y, left) = (p.X, p.Y, left - cost);
        steps.Add((x, y, left));
      }
      (o.x, o.y, o.movement) = (x, y, left);
      foreach (var (sx, sy, sl) in steps)
        evt(e => e.SetMove(G.MoveEvt.CreateBuilder().SetObjId(oid(o)).SetTo(v(sx, sy)).SetMovesLeft(sl)));
      seats[me].actions--;
      actionsChanged(me);
      return null;
    }

    string attack(int me, G.WObjID id, G.MAttack.Types.Target target) {
      var a = own(me, id, out var err);
      if (err != null) return err;
      if (a.k.attacks == 0) return "This object can't attack";
      if (a.attacksLeft == 0) return "No attacks left";
      if (seats[me].actions < 1) return "Not enough actions";
      var d = target.HasTargetId ? find(target.TargetId) : at(target.TargetPos.X, target.TargetPos.Y);
      if (d == null || d.owner < 0) return "Nothing to attack there";
      if (seats[d.owner].team == seats[me].team) return "Can't attack a friendly object";
      var inRange = Enumerable.Range(d.x, (int) d.k.size).Any(cx => Enumerable.Range(d.y, (int) d.k.size)
        .Any(cy => Math.Sqrt((cx - a.x) * (cx - a.x) + (cy - a.y) * (cy - a.y)) <= a.k.range));
      if (!inRange) return "Target out of range";
      var roll = (uint) Server.roll((int) a.k.atkMin, (int) a.k.atkMax);
      d.hp = roll >= d.hp ? 0 : d.hp - roll;
      a.attacksLeft--;
      seats[me].actions--;
      evt(e => e.SetAttack(G.AttackEvt.CreateBuilder().SetAttackerId(oid(a)).SetDefenderId(oid(d))
        .SetAttack(G.Attack.CreateBuilder().SetAttackerRoll(roll).SetIsCritical(false)).SetHpLeft(d.hp)));
      evt(e => e.SetAttacksChange(G.AttacksChangeEvt.CreateBuilder().SetObjId(oid(a)).SetAttacksLeft(a.attacksLeft)));
      actionsChanged(me);
      if (d.hp == 0) destroy(d);
      return null;
    }

    string moveAttack(int me, G.MMoveAttack m) {
      var err = move(me, m.Move);
      if (err != null) return err;
      // One action pays for both parts.
      seats[me].actions++;
      err = attack(me, m.Move.Id, m.Target);
      if (err != null) seats[me].actions--;
      return err;
    }

    // An attack's kill: the attack event's hp of 0 already removes the object on the client, so no destroyed event follows.
    void destroy(Obj d) {
      objs.Remove(d);
      if (d.k.pop > 0) populationChanged(d.owner);
      if (!d.k.critical) return;
      objectivesChanged = true;
      var alive = seats.Select((s, i) => i).Where(i => objs.Any(o => o.owner == i && o.k.critical)).Select(i => seats[i].team).Distinct().ToList();
      if (alive.Count == 1) won(alive[0]);
    }

    void won(int team) {
      over = true;
      evt(e => e.SetGameWon(G.GameWonEvt.CreateBuilder().SetTeamId(tid(team))));
      Server.log($"game over, team {team} won");
      foreach (var s in seats) if (s.conn != null && s.conn.game == this) s.conn.game = null;
    }

    void concede(int me) {
      var other = Enumerable.Range(0, teams.Count).FirstOrDefault(t => t != seats[me].team);
      won(teams.Count > 1 ? other : seats[me].team);
    }

    string warp(int me, G.MWarp m) {
      var k = kinds.FirstOrDefault(x => x.warpable == m.Warpable);
      var s = seats[me];
      var (x, y) = (m.Position.X, m.Position.Y);
      if (k == null) return "Unknown warpable";
      if (s.actions < 1) return "Not enough actions";
      if (s.resources < k.cost) return "Not enough resources";
      if (popOf(me) + k.pop > s.popMax) return "Not enough population";
      if (x < 0 || y < 0 || x >= W || y >= H || !inWarpZone(me, x, y)) return "Not in warp zone";
      // An extractor goes onto an asteroid that holds none yet; everything else onto a free cell.
      var cell = objs.Where(o => o.contains(x, y)).Select(o => o.k.name).ToList();
      if (k.name == "Extractor" && !cell.Contains("Asteroid")) return "No asteroid there";
      if (k.name == "Extractor" ? cell.Contains("Extractor") : cell.Count > 0) return "Cell is taken";
      var o = new Obj { k = k, x = x, y = y, owner = me, hp = k.hp, movement = k.move * 1000, attacksLeft = k.attacks, warpState = 0 };
      objs.Add(o);
      s.resources -= k.cost;
      s.actions--;
      evt(e => e.SetWarp(G.WarpEvt.CreateBuilder().SetObject(wobject(o))));
      resourcesChanged(me);
      actionsChanged(me);
      if (k.pop > 0) populationChanged(me);
      return null;
    }

    string special(int me, G.WObjID id) {
      var o = own(me, id, out var err);
      if (err != null) return err;
      if (o.k.special == 0) return "No special action";
      if (seats[me].actions < o.k.special) return "Not enough actions";
      seats[me].actions -= o.k.special;
      switch (o.k.name) {
        case "Corvette":
          o.movement += 2000;
          evt(e => e.SetMovementChange(G.MovementChangeEvt.CreateBuilder().SetObjId(oid(o)).SetNewMovement(o.movement)));
          break;
        case "RocketFrigate": case "RocketFrigateDeployed":
          // Deploying swaps the object for its other form in place.
          objs.Remove(o);
          evt(e => e.SetObjDestroyed(G.ObjDestroyedEvt.CreateBuilder().SetObjId(oid(o)).SetReason(G.ObjDestroyedEvt.Types.Reason.DEPLOYMENT)));
          var n = new Obj { k = kind(o.k.name == "RocketFrigate" ? "RocketFrigateDeployed" : "RocketFrigate"), x = o.x, y = o.y, owner = me, hp = o.hp, warpState = 1 };
          n.movement = 0; n.attacksLeft = 0;
          objs.Add(n);
          evt(e => e.SetObjAdded(G.ObjAddedEvt.CreateBuilder().SetObject(wobject(n)).SetReason(G.ObjAddedEvt.Types.Reason.DEPLOYMENT)));
          break;
        case "Extractor":
          // Moves the asteroid's extraction rate (what is left, at most) to the owner.
          var a = objs.First(x => x.k.name == "Asteroid" && x.contains(o.x, o.y));
          var got = Math.Min(a.resources, rates.First(r => r.Item1 == SPEED).Item2);
          if (got == 0) break;
          a.resources -= got;
          seats[me].resources += got;
          evt(e => e.SetResourceChange(G.ResourceChangeEvt.CreateBuilder().SetObjId(oid(a)).SetNewResources(a.resources)));
          resourcesChanged(me);
          break;
        default:
          // Other specials give a fixed amount of resources.
          seats[me].resources += 5;
          resourcesChanged(me);
          break;
      }
      actionsChanged(me);
      return null;
    }

    // Ends the active seat's turn and starts the next one; Bots and departed players end theirs at once.
    string endTurn(int me) {
      while (!over) {
        seats[me].turnEnded = true;
        evt(e => e.SetWaitingForRoundEndChange(G.WaitingForRoundEndChangeEvt.CreateBuilder().SetPlayerId(pid(seats[me])).SetToggled(true)));
        active = (me + 1) % seats.Count;
        if (active == 0) {
          round++;
          evt(e => e.SetRoundStarted(G.RoundStartedEvt.CreateBuilder().SetRoundIndex((uint) round)));
          foreach (var s in seats) {
            s.turnEnded = false;
            evt(e => e.SetWaitingForRoundEndChange(G.WaitingForRoundEndChangeEvt.CreateBuilder().SetPlayerId(pid(s)).SetToggled(false)));
          }
        }
        startTurn(active);
        if (seats[active].conn != null) break;
        me = active;
      }
      return null;
    }

    void startTurn(int seat) {
      var s = seats[seat];
      foreach (var o in objs.Where(o => o.owner == seat)) {
        if (o.warpState < o.k.warpTime) {
          o.warpState++;
          evt(e => e.SetWarpChange(G.WarpStateChangeEvt.CreateBuilder().SetObjId(oid(o)).SetNewWarpState(o.warpState)));
        }
        if (o.movement != o.k.move * 1000) {
          o.movement = o.k.move * 1000;
          evt(e => e.SetMovementChange(G.MovementChangeEvt.CreateBuilder().SetObjId(oid(o)).SetNewMovement(o.movement)));
        }
        if (o.attacksLeft != o.k.attacks) {
          o.attacksLeft = o.k.attacks;
          evt(e => e.SetAttacksChange(G.AttacksChangeEvt.CreateBuilder().SetObjId(oid(o)).SetAttacksLeft(o.attacksLeft)));
        }
      }
      s.resources += 10;
      s.actions = actionsOf(seat);
      resourcesChanged(seat);
      actionsChanged(seat);
      evt(e => e.SetTurnStarted(turnStarted(s)));
    }

    public void leave(Conn c) {
      var me = seats.FindIndex(s => s.conn == c);
      if (me < 0) return;
      seats[me].conn = null;
      Server.log($"{seats[me].name} left the game");
      if (seats.All(s => s.conn == null)) { over = true; return; }
      if (!over && me == active) endTurn(me);
      flush();
    }
  }
}
