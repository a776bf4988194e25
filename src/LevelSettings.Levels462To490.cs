public partial class LevelSettings
{
	/// <summary>
	/// Sets up an 8×8 board. Both matrices are indexed [row, column], with the first initializer
	/// line as row 0. Each must hold Height rows of Width entries. C# rejects a rectangular
	/// initializer with ragged rows, but nothing here checks the size against Width or Height, so
	/// edit all three together.
	/// </summary>
	public void Level466()
	{

		Width = 8;
		Height = 8;
		SpawnSet = new[] { Ye, Or, Re, Bl };
		// The order list is handed over as written. The second and third entries continue the 80x
		// pattern seen in several other levels here.
		VictoryConditions.Add(new FruitOrdersCondition(new[] { 180030, 805, 806 }));
		Restrictions.Add(new MovesRestriction(21));
		// RabbitEnabled is set in this method and in Level486 only.
		RabbitEnabled = true;
		DefineStars(100, 150, 200);


		// The actF cells fill rows 4–6, columns 1–6, except row 6, columns 3–4. That gap lines up
		// with the 2×2 Hs block that ElementMatrix places at rows 6–7, columns 3–4.
		BrickMatrix = new[,] {
	    { sth ,act ,act,act,act,act,act,sth},
	    { act ,act ,act,act,act,act,act,act},
	    { act ,act ,act,act,act,act,act,act},
	    { sth ,act ,act,act,act,act,act,sth},
	    { act ,actF,actF,actF,actF,actF,actF,act},
	    { act ,actF,actF,actF,actF,actF,actF,act},
	    { act ,actF,actF,act,act,actF,actF,act},
	    { sth ,act ,act,act,act,act,act,sth}};

		// Three Sh cells sit at (2,0), (2,7) and (6,7). Every other cell outside the Hs block is
		// Rn.
		ElementMatrix = new[,] {
	    { Rn ,Rn ,Rn,Rn,Rn,Rn,Rn,Rn},
	    { Rn ,Rn ,Rn,Rn,Rn,Rn,Rn,Rn},
	    { Sh ,Rn ,Rn,Rn,Rn,Rn,Rn,Sh},
	    { Rn ,Rn ,Rn,Rn,Rn,Rn,Rn,Rn},
	    { Rn ,Rn ,Rn,Rn,Rn,Rn,Rn,Rn},
	    { Rn ,Rn ,Rn,Rn,Rn,Rn,Rn,Rn},
	    { Rn ,Rn ,Rn,Hs,Hs,Rn,Rn,Sh},
	    { Rn ,Rn ,Rn,Hs,Hs,Rn,Rn,Rn}};
	}

	/// <summary>
	/// This is the only level in this file that sets ChancesOfAppearing alongside a five-entry
	/// SpawnSet.
	/// </summary>
	public void Level475 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new [] { Ye, Bl,Re,Ma,Eg };
        // There are five weights for the five SpawnSet entries, and they sum to 100 (4 × 22 + 12).
        // The last entry therefore gets the smallest share.
        ChancesOfAppearing = new[] {22, 22, 22, 22, 12};
        VictoryConditions.Add(new FruitOrdersCondition(
		    new[] { 30140, 702, 704,80010 }));
		Restrictions.Add(new MovesRestriction(22));
        DefineStars(100, 150, 200);

		// The grs cells form a band three cells wide along the main diagonal, where |row − column|
		// ≤ 1. sth fills the far top-right and bottom-left corners.
		BrickMatrix = new[,] {
	    {grs,grs,act ,act ,act ,sth ,sth,sth},
	    {grs,grs,grs,act ,act ,act ,sth,sth},
	    {act ,grs,grs,grs ,act ,act ,act,sth},
	    {act ,act ,grs,grs ,grs ,act ,act,act},
	    {act ,act ,act ,grs,grs ,grs ,act ,act},
	    {sth ,act ,act ,act ,grs ,grs ,grs ,act},
		{sth ,sth ,act ,act ,act ,grs ,grs ,grs},
		{sth ,sth ,sth ,act ,act ,act ,grs,grs}};
		// Eg sits on every diagonal cell (row == column), and Fl sits on the cells where |row −
		// column| == 1. Together they cover exactly the grs band of BrickMatrix.
		ElementMatrix = new[,] {
	    {Eg,Fl ,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Fl ,Eg ,Fl ,Rn,Rn,Rn,Rn,Rn},
	    {Rn ,Fl ,Eg ,Fl,Rn,Rn,Rn,Rn},
	    {Rn ,Rn ,Fl ,Eg ,Fl,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Fl ,Eg ,Fl ,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Fl ,Eg ,Fl ,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Fl ,Eg ,Fl},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Fl,Eg}};
	}

	public void Level473 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new [] { Ye, Or, Re,Bl };
		VictoryConditions.Add(new FruitOrdersCondition(
		    new[] { 30060, 180040, 802, 803 }));
		Restrictions.Add(new MovesRestriction(20));
        DefineStars(100, 150, 200);

		// Rows 5–6 are mostly grs. Row 7 keeps grs only at columns 1 and 6, which is where
		// ElementMatrix puts its bottom Sh cells.
		BrickMatrix = new[,] {
	    {sth ,sth,act,sth,sth,act,sth,sth},
	    {sth ,act,act,act,act,act,act,sth},
	    {act ,act,act,act,act,act,act,act},
	    {act ,act,act,act,act,act,act,act},
	    {sth ,act,act,act,act,act,act,sth},
	    {grs ,grs,grs,grs,grs,grs,grs,grs},
	    {grs ,grs,grs,sth,sth,grs,grs,grs},
	    {sth ,grs,sth,sth,sth,sth,grs,sth}};

		// The two Sh cells at (5,3) and (5,4) and the two at (7,1) and (7,6) all land on grs. The
		// Hs pairs sit on the outer columns of rows 2–3.
		ElementMatrix = new[,] {
	    {Rn ,Rn ,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn ,Rn ,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Hs ,Rn ,Rn,Rn,Rn,Rn,Rn,Hs},
	    {Hs ,Fl ,Rn,Rn,Rn,Rn,Fl,Hs},
	    {Rn ,Rn ,Fl,Fl,Fl,Fl,Rn,Rn},
	    {Rn ,Rn ,Rn,Sh,Sh,Rn,Rn,Rn},
	    {Rn ,Rn ,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn ,Sh ,Rn,Rn,Rn,Rn,Sh,Rn}};
	}

	public void Level471 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new [] { Ye, Or, Re };
		VictoryConditions.Add(new FruitOrdersCondition(
		    new[] { 30160, 80030, 1005, 1003 }));
		Restrictions.Add(new MovesRestriction(Ye));
        DefineStars(100, 150, 200);

		// pas takes the top corners. The two actS cells at (5,0) and (5,7) lie directly under the
		// He pairs in rows 5–6 of ElementMatrix.
		BrickMatrix = new[,] {
	    {pas, sth,act,act,act,act,sth,pas},
	    {act ,act,act,act,act,act,act,act},
	    {act ,act,act,act,act,act,act,act},
	    {sth ,sth,act,act,act,act,sth,sth},
	    {sth ,sth,act,act,act,act,sth,sth},
        {actS,act,act,act,act,act,act,actS},
		{act ,act,act,act,act,act,act,act},
		{sth ,sth,act,act,act,act,sth,sth}};
		// He fills columns 0 and 7 in rows 1–2 and 5–6, with Fl beside each one. The pattern
		// mirrors across both the vertical and the horizontal centre line.
		ElementMatrix = new[,] {
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {He,Fl,Rn,Fl,Fl,Rn,Fl,He},
	    {He,Fl,Rn,Rn,Rn,Rn,Fl,He},
	    {Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn},
	    {He,Fl,Rn,Rn,Rn,Rn,Fl,He},
	    {He,Fl,Rn,Fl,Fl,Rn,Fl,He},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	/// <summary>
	/// RacoonCondition takes an int array and a number. Here they are {1, 4, 3, 5} and 800.
	/// Level479 passes a two-entry array and 480 instead.
	/// </summary>
	public void Level465 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new [] { Ye, Re,Ma,Gr };
		VictoryConditions.Add(new RacoonCondition(
		    new[] { 1,4,3,5}, 800));
		Restrictions.Add(new MovesRestriction(Or));
        DefineStars(100, 150, 200);

		// Eight sth cells form an X: (1,1), (2,2), (1,6), (2,5) and their mirrors in rows 5–6. The
		// layout is symmetric about both centre lines.
		BrickMatrix = new[,] {
	    {act ,act,act,act,act,act,act,act},
	    {act ,sth,act,act,act,act,sth,act},
	    {act ,act,sth,act,act,sth,act,act},
	    {act ,act,act,act,act,act,act,act},
	    {act ,act,act,act,act,act,act,act},
	    {act ,act,sth,act,act,sth,act,act},
		{act ,sth,act,act,act,act,sth,act},
		{act ,act,act,act,act,act,act,act}};
		// Every cell is Rn, so this level sets no preset pieces.
		ElementMatrix = new[,] {
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level469 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new [] { Ye, Or,Re,Ma };
		VictoryConditions.Add(new FruitOrdersCondition(
		    new[] { 30120, Sh, 255}));
		Restrictions.Add(new MovesRestriction(25));
        DefineStars(100, 150, 200);

		// pas fills the 2×2 block at rows 0–1, columns 3–4. sth flanks it in columns 2 and 5, and
		// sth also fills the 2×2 block at rows 6–7, columns 3–4.
		BrickMatrix = new[,] {
	    {act ,act,sth,pas,pas,sth,act,act},
	    {act ,act,sth,pas,pas,sth,act,act},
	    {act ,act,act,act,act,act,act,act},
	    {act ,act,act,act,act,act,act,act},
	    {act ,act,act,act,act,act,act,act},
	    {act ,act,act,act,act,act,act,act},
		{act ,act,act,sth,sth,act,act,act},
		{act ,act,act,sth,sth,act,act,act}};
		// The central 2×2 holds Sh, FrR, FrB and FrG, ringed by twelve Fl cells in rows 2–5,
		// columns 2–5. Row 7 puts Ve everywhere except columns 3–4, which are sth in BrickMatrix.
		ElementMatrix = new[,] {
	    {Hs,Hs,Rn,Rn,Rn,Rn,Hs,Hs},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Fl,Fl,Fl,Fl,Rn,Rn},
	    {Rn,Rn,Fl,Sh,FrR,Fl,Rn,Rn},
	    {Rn,Rn,Fl,FrB,FrG,Fl,Rn,Rn},
	    {Rn,Rn,Fl,Fl,Fl,Fl,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Ve,Ve,Ve,Rn,Rn,Ve,Ve,Ve}};
	}

	public void Level462 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new [] { Ye, Or,Re,Ma};
		VictoryConditions.Add(new FruitOrdersCondition(
		    new[] {30040,402,605,Sp }));
		Restrictions.Add(new MovesRestriction(22));
        DefineStars(100, 150, 200);

		// wbD at (5,0) and wbDA at (5,7) cap the ends of row 5. Rows 3–4 are solid grs apart from
		// one grsF.
		BrickMatrix = new[,] {
	    {pas,sth,actF,actF,actF,act ,sth,pas},
	    {pas,sth,actF,actF,act ,actF,sth,pas},
	    {actF,actF,actF,grs ,grsF,actF,actF,actF},
	    {grs ,grs ,grs ,grsF,grs ,grs ,grs,grs},
	    {grs ,grs ,grs ,grs ,grs ,grs ,grs,grs},
		{wbD,act ,actF,grs ,grs ,actF,act ,wbDA},
		{sth ,sth ,actF,actF,actF,actF,sth,sth},
		{sth ,sth ,sth ,actF,actF,sth ,sth,sth}};

		// The Sp at (5,7) sits on the wbDA cell. Bl pairs occupy the outer columns of row 2.
		ElementMatrix = new[,] {
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Bl,Bl,Rn,Rn,Rn,Rn,Bl,Bl},
	    {Ve,Fl,Ve,Rn,Rn,Ve,Fl,Ve},
	    {Rn,Ve,Fl,Rn,Rn,Fl,Ve,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Sp},
		{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
	}

	public void Level470 ()
	{
		Width = 8;
		Height = 8;
		SpawnSet = new [] { Ye, Re,Gr,Bl};
		VictoryConditions.Add(new FruitOrdersCondition(
		    new[] {180030,130020,1501,1503 }));
		Restrictions.Add(new MovesRestriction(28));
        DefineStars(100, 150, 200);

		// wbD appears at (2,4) and (4,2), and wbDA at (4,6) and (6,4). pas covers the top-right
		// pair of cells.
		BrickMatrix = new[,] {
	    {act ,act,act,act,act,act ,pas,pas},
	    {act ,act,act,act,act,act ,act,act},
	    {act ,act,act,act,wbD,act ,act,act},
	    {act ,act,act,act,act,act ,act,act},
	    {act ,act,wbD,act,act,act ,wbDA,act},
	    {act ,act,act,act,act,act ,act,act},
		{sth ,act,act,act,wbDA,act ,act,act},
		{sth ,act,act,act,act ,act ,act,act}};
		// Both Sp cells sit on the wbDA positions. The three Sh cells run diagonally from (5,7) to
		// (7,5). A 2×2 Hs block fills the top-left corner.
		ElementMatrix = new[,] {
	    {Hs,Hs,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Hs ,Hs ,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Sp,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Sh},
		{Rn,Rn,Rn,Rn,Sp,Rn,Sh,Rn},
		{Rn,Rn,Rn,Rn,Rn,Sh,Rn,Rn}};
	}

	public void Level468 ()
	{
		Width = 8;
		// This board has only seven rows, and both matrices below have seven lines to match.
		Height = 7;
		SpawnSet = new [] { Ye, Re,Gr,Sn2};
		VictoryConditions.Add(new FruitOrdersCondition(
		    new[] {30180,252,10150}));
		Restrictions.Add(new MovesRestriction(31));
        DefineStars(100, 150, 200);

		BrickMatrix = new[,] {
	    {act ,act ,actF,actF,act ,actF,act ,act},
	    {act ,actF,actF,act ,act ,actF,actF,act},
	    {act ,actF,actF,act ,act ,act ,actF,act},
	    {act ,actF,actF,act ,act ,actF,actF,act},
	    {act ,act ,actF,actF,actF,actF,act ,act},
	    {act ,act ,act ,act ,act ,act ,act ,act},
		{act ,act ,act ,act ,act ,act ,act ,act}};

		// Ve fills the whole bottom row and the four top and bottom outer corners. Fl lines the
		// edges in between, so Rn stays in the upper middle.
		ElementMatrix = new[,] {
	    {Ve,Fl,Rn,Rn,Rn,Rn,Fl,Ve},
	    {Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
	    {Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
	    {Fl,Rn,Rn,Rn,Rn,Rn,Rn,Fl},
	    {Fl,Fl,Rn,Rn,Rn,Rn,Fl,Fl},
	    {Ve,Fl,Fl,Fl,Fl,Fl,Fl,Ve},
		{Ve,Ve,Ve,Ve,Ve,Ve,Ve,Ve}};
	}

	public void Level490 ()
	{
		Width = 8;
		Height = 7;
		SpawnSet = new [] { Ye,Or,Re,Ma,Gr };
		VictoryConditions.Add(new FruitOrdersCondition(
		    new[] { Sh,403,405}));
		Restrictions.Add(new MovesRestriction(18));
        DefineStars(100, 150, 200);

		// hay runs down column 4 in rows 0–2, beside an sth wall in column 3 that extends to row
		// 3. That splits the top of the board into two halves.
		BrickMatrix = new[,] {
	    {act ,act ,act ,sth,hay,act ,act ,act},
	    {act ,act ,act ,sth,hay,act ,act ,act},
	    {act ,act ,act ,sth,hay,act ,act ,act},
	    {act ,act ,act ,sth,sth,act ,act ,act},
	    {act ,act ,act ,act ,act ,act ,act ,act},
	    {act ,act ,act ,act ,act ,act ,act ,act},
		{act ,act ,act ,act ,act ,act ,act,act}};

		// The single Sh at (0,2) is the only preset piece.
		ElementMatrix = new[,] {
	    {Rn,Rn,Sh,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
	    {Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
		{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}};
		
	}

	public void Level488()
	{
		Width=8;
		// This board is six rows tall, and both matrices have six lines.
		Height=6;
		SpawnSet =new[]{Ye,Bl,Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{150081,2001,2005,2002}));
		Restrictions.Add(new MovesRestriction(Ye));
        DefineStars(100, 150, 200);

		// sth walls run down columns 1 and 6 in rows 1–4, and sth also fills the four corners.
		// This leaves the outer columns as narrow strips.
		BrickMatrix=new[,]
		{
			{sth,act,act,act,act,act,act,sth},
			{act,sth,act,act,act,act,sth,act},
			{act,sth,act,act,act,act,sth,act},
			{act,sth,act,act,act,act,sth,act},
			{act,sth,act,act,act,act,sth,act},
			{sth,act,act,act,act,act,act,sth}
		};
		// The eight Ro cells fill exactly those outer strips, in columns 0 and 7, rows 1–4.
		ElementMatrix=new[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Ro,Rn,Rn,Rn,Rn,Rn,Rn,Ro},
			{Ro,Rn,Rn,Rn,Rn,Rn,Rn,Ro},
			{Ro,Rn,Rn,Rn,Rn,Rn,Rn,Ro},
			{Ro,Rn,Rn,Rn,Rn,Rn,Rn,Ro},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
		};
	}

	public void Level482()
	{
		Width=8;
		Height=8;
		SpawnSet =new[]{Re,Ma,Gr,Bl};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{Sh,703,1202}));
		Restrictions.Add(new MovesRestriction(20));
        DefineStars(100, 150, 200);

		// The four sth cells are (1,5), (3,5), (4,2) and (6,2).
		BrickMatrix=new[,]
		{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,sth,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,sth,act,act},
			{act,act,sth,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,sth,act,act,act,act,act},
			{act,act,act,act,act,act,act,act}
		};
		// In columns 5 and 2, Ve alternates with the sth cells above and below it. A 2×2 Hs block
		// fills the top-right corner.
		ElementMatrix=new[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Ve,Hs,Hs},
			{Rn,Rn,Rn,Rn,Rn,Rn,Hs,Hs},
			{Rn,Rn,Rn,Rn,Rn,Ve,Rn,Rn},
			{Rn,Rn,Ve,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Ve,Rn,Rn},
			{Rn,Rn,Ve,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Sh,Ve,Rn,Rn,Rn,Rn,Rn}
		};
	}

	public void Level485()
	{
		Width=8;
		Height=8;
		SpawnSet =new[]{Ye,Or,Re,Gr,Bl,Ro};
		// Ro is both in SpawnSet and given a count of 2 here. ElementMatrix also places two Ro
		// cells, in the top corners.
		MaxCountElementsOnField.Add(Ro,2);
		VictoryConditions.Add(new FruitOrdersCondition(new[]{30080,401,405,403}));
		Restrictions.Add(new MovesRestriction(20));
        DefineStars(100, 150, 200);

		// Rows 5–7 are grs in columns 1–6. sth cells in rows 3–4 partly separate the open top from
		// that area.
		BrickMatrix=new[,]
		{
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{act,sth,sth,act,act,sth,sth,act},
			{act,sth,act,sth,sth,act,sth,act},
			{act,grs,grs,grs,grs,grs,grs,act},
			{act,grs,grs,grs,grs,grs,grs,act},
			{act,grs,grs,grs,grs,grs,grs,act}
		};
		// Fl lines columns 1 and 6 on the grs rows, plus the pair at (3,3) and (3,4) between the
		// sth cells.
		ElementMatrix=new[,]
		{
			{Ro,Rn,Rn,Rn,Rn,Rn,Rn,Ro},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Fl,Fl,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn},
			{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn},
			{Rn,Fl,Rn,Rn,Rn,Rn,Fl,Rn}
		};

	}

	public void Level477()
	{
		Width=8;
		Height=8;
		SpawnSet =new[]{Ye,Or,Re,Gr,Bl};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{180080,453,455,452}));
		Restrictions.Add(new MovesRestriction(Ye));
        DefineStars(100, 150, 200);

		// The hay and grs zigzag mirrors top to bottom: row r matches row 7 − r in both matrices.
		BrickMatrix=new[,]
		{
			{act,act,act,act,act,act,act,hay},
			{act,act,act,act,act,hay,grs,hay},
			{act,act,act,hay,grs,hay,grs,act},
			{act,hay,grs,hay,grs,act,grs,act},
			{act,hay,grs,hay,grs,act,grs,act},
			{act,act,act,hay,grs,hay,grs,act},
			{act,act,act,act,act,hay,grs,hay},
			{act,act,act,act,act,act,act,hay}
		};
		// Sh fills all of column 0. The six Ve cells sit on act cells in columns 5 and 7, in rows
		// 2–5.
		ElementMatrix=new[,]
		{
			{Sh,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Sh,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Sh,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Sh,Rn,Rn,Rn,Rn,Ve,Rn,Ve},
			{Sh,Rn,Rn,Rn,Rn,Ve,Rn,Ve},
			{Sh,Rn,Rn,Rn,Rn,Rn,Rn,Ve},
			{Sh,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Sh,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
		};
	}

	public void Level476()
	{
		Width=8;
		Height=8;
		SpawnSet =new[]{Ye,Re,Ma,Gr,BRe,BMa};
		// Both extra SpawnSet entries get a count of 3. The preset board already holds three BMa
		// and two BRe.
		MaxCountElementsOnField.Add(BMa,3);
		MaxCountElementsOnField.Add(BRe,3);
		VictoryConditions.Add(new FruitOrdersCondition(new[]{130040,701,705}));
		Restrictions.Add(new MovesRestriction(20));
        DefineStars(100, 150, 200);

		// Rows 5–7 are mostly wbT, with wbDA at (6,1), (6,6), (7,2) and (7,5). (7,7) is plain act.
		BrickMatrix=new[,]
		{
			{sth,act,act,act,act,act,act,sth},
			{sth,act,sth,act,act,sth,act,sth},
			{sth,act,sth,act,act,sth,act,sth},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{wbT,wbT,wbT,sth,sth,wbT,wbT,wbT},
			{wbT,wbDA,wbT,sth,sth,wbT,wbDA,wbT},
			{wbT,wbT,wbDA,wbT,wbT,wbDA,wbT,act}
		};
		// The four Sp cells are placed exactly on the four wbDA positions.
		ElementMatrix=new[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,BMa},
			{Rn,Rn,Rn,BMa,Rn,Rn,Rn,Rn},
			{Rn,BRe,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,BRe,Rn,Rn,Rn,Rn},
			{Rn,Rn,BMa,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Sp,Rn,Rn,Rn,Rn,Sp,Rn},
			{Rn,Rn,Sp,Rn,Rn,Sp,Rn,Rn}
		};
	}

	public void Level481()
	{
		// The board is 6×6, so every matrix line below has six entries.
		Width=6;
		Height=6;
		SpawnSet =new[]{Ye,Re,Gr,Bl};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{180040,503,505}));
		Restrictions.Add(new MovesRestriction(Ma));
        DefineStars(100, 150, 200);

		BrickMatrix=new[,]
		{
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act},
			{act,act,act,act,act,act}
		};
		// Hs sits at the top-left corner and at (5,2) and (5,3). The rest of the bottom row is Sh.
		ElementMatrix=new[,]
		{
			{Hs,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn},
			{Sh,Sh,Hs,Hs,Sh,Sh}
		};
	}

	public void Level489()
	{
		Width=8;
		Height=8;
		SpawnSet =new[]{Ye,Gr,Bl,Re,Ro};
		// This cap of 4 is double the Ro cap in Level485. Two Ro cells are preset, at (0,5) and
		// (6,4).
		MaxCountElementsOnField.Add(Ro,4);
		VictoryConditions.Add(new FruitOrdersCondition(new[]{30110,505,751,253}));
		Restrictions.Add(new MovesRestriction(20));
        DefineStars(100, 150, 200);

		// An sth block covers rows 0–2, columns 0–3, and another covers rows 4–7, columns 5–7.
		// actS fills row 3, columns 0–3, along the edge of the first block.
		BrickMatrix=new[,]
		{
			{sth,sth,sth,sth,act,act,act,act},
			{sth,sth,sth,sth,act,act,act,act},
			{sth,sth,sth,sth,act,act,act,act},
			{actS,actS,actS,actS,sth,act,act,act},
			{act,act,act,act,act,sth,sth,sth},
			{act,act,act,act,act,sth,sth,sth},
			{act,act,act,act,act,sth,sth,sth},
			{act,act,act,act,act,sth,sth,sth}
		};
		// Fl forms two L shapes that trace the edges of the open area next to each sth block.
		ElementMatrix=new[,]
		{
			{Rn,Rn,Rn,Rn,Fl,Ro,Rn,Rn},
			{Rn,Rn,Rn,Rn,Fl,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Fl,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Fl,Fl,Fl},
			{Rn,Fl,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Fl,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Fl,Fl,Fl,Ro,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
		};
	}

	public void Level487()
	{
		Width=8;
		Height=6;
		SpawnSet =new[]{Ye,Bl,Ma,Or,Re};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{180060,404,403,405}));
		Restrictions.Add(new MovesRestriction(Ye));
        DefineStars(100, 150, 200);

		// hay fills columns 3–4 in every row, splitting the board into two grs halves. grsS sits
		// at (1,0) and (1,7).
		BrickMatrix=new[,]
		{
			{sth,sth,sth,hay,hay,sth,sth,sth},
			{grsS,sth,grs,hay,hay,grs,sth,grsS},
			{grs,grs,grs,hay,hay,grs,grs,grs},
			{grs,grs,grs,hay,hay,grs,grs,grs},
			{grs,grs,grs,hay,hay,grs,grs,grs},
			{grs,sth,sth,hay,hay,sth,sth,grs}
		};
		// The Sh cells fill columns 0 and 7 in rows 2–4, all on grs.
		ElementMatrix=new[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Sh,Rn,Rn,Rn,Rn,Rn,Rn,Sh},
			{Sh,Rn,Rn,Rn,Rn,Rn,Rn,Sh},
			{Sh,Rn,Rn,Rn,Rn,Rn,Rn,Sh},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
		};
	}

	public void Level479()
	{
		Width=8;
		Height=8;
		SpawnSet =new[]{Ye,Re,Gr,Bl};
		// Unlike Level465, the first argument here is built from SpawnSet-style entries rather
		// than int literals.
		VictoryConditions.Add(new RacoonCondition(new[]{Re,Ye},480));
		Restrictions.Add(new MovesRestriction(19));
        DefineStars(100, 150, 200);

		// The left four columns are act and the right four are grs in every row.
		BrickMatrix=new[,]
		{
			{act,act,act,act,grs,grs,grs,grs},
			{act,act,act,act,grs,grs,grs,grs},
			{act,act,act,act,grs,grs,grs,grs},
			{act,act,act,act,grs,grs,grs,grs},
			{act,act,act,act,grs,grs,grs,grs},
			{act,act,act,act,grs,grs,grs,grs},
			{act,act,act,act,grs,grs,grs,grs},
			{act,act,act,act,grs,grs,grs,grs}
		};
		// Fl covers every grs cell, and Rn covers every act cell.
		ElementMatrix=new[,]
		{
			{Rn,Rn,Rn,Rn,Fl,Fl,Fl,Fl},
			{Rn,Rn,Rn,Rn,Fl,Fl,Fl,Fl},
			{Rn,Rn,Rn,Rn,Fl,Fl,Fl,Fl},
			{Rn,Rn,Rn,Rn,Fl,Fl,Fl,Fl},
			{Rn,Rn,Rn,Rn,Fl,Fl,Fl,Fl},
			{Rn,Rn,Rn,Rn,Fl,Fl,Fl,Fl},
			{Rn,Rn,Rn,Rn,Fl,Fl,Fl,Fl},
			{Rn,Rn,Rn,Rn,Fl,Fl,Fl,Fl}
		};
	}

	public void Level484()
	{
		Width=8;
		Height=6;
		SpawnSet =new[]{Ye,Or,Re,Ma,Gr};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{30060,506,504,503}));
		Restrictions.Add(new MovesRestriction(30));
        DefineStars(100, 150, 200);

		// hay takes the top corners. The grs cells fill most of rows 3–5 in a staggered pattern.
		BrickMatrix=new[,]
		{
			{hay,act,act,act,act,act,act,hay},
			{act,act,act,act,act,act,act,act},
			{act,act,act,act,act,act,act,act},
			{grs,act,grs,act,grs,act,grs,act},
			{act,grs,grs,grs,grs,grs,grs,grs},
			{grs,grs,grs,grs,grs,grs,grs,act}
		};
		// Every grs cell in rows 3–5 holds Sh or Fl, and every act cell holds Rn. For example, row
		// 4 has act at column 0 (Rn) and grs at columns 1–7 (Sh, Fl, Sh, Fl, Sh, Fl, Sh).
		ElementMatrix=new[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Sh,Rn,Sh,Rn,Sh,Rn,Sh,Rn},
			{Rn,Sh,Fl,Sh,Fl,Sh,Fl,Sh},
			{Sh,Fl,Sh,Fl,Sh,Fl,Sh,Rn}
		};
	}

	public void Level486()
	{
		Width=8;
		Height=8;
		SpawnSet =new[]{Ye,Or,Ma,Bl};
		VictoryConditions.Add(new FruitOrdersCondition(new[]{30130,1206}));
		RabbitEnabled = true;
		Restrictions.Add(new MovesRestriction(Ma));
        DefineStars(100, 150, 200);

		// grs forms a checkerboard in rows 2–5. It starts at column 2 in rows 2 and 4, at column 3
		// in row 3, and at column 1 in row 5.
		BrickMatrix=new[,]
		{
			{act,act,act,act,act,act,sth,sth},
			{act,act,act,act,act,act,act,sth},
			{sth,act,grs,act,grs,act,grs,act},
			{sth,sth,act,grs,act,grs,act,grs},
			{sth,sth,grs,act,grs,act,grs,act},
			{sth,grs,act,grs,act,grs,act,grs},
			{act,act,act,act,act,act,act,sth},
			{act,act,act,act,act,act,sth,sth}
		};
		// The Fl cells match the grs checkerboard one to one, so each grs cell starts with Fl.
		ElementMatrix=new[,]
		{
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Fl,Rn,Fl,Rn,Fl,Rn},
			{Rn,Rn,Rn,Fl,Rn,Fl,Rn,Fl},
			{Rn,Rn,Fl,Rn,Fl,Rn,Fl,Rn},
			{Rn,Fl,Rn,Fl,Rn,Fl,Rn,Fl},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn},
			{Rn,Rn,Rn,Rn,Rn,Rn,Rn,Rn}
		};
	}
}
