/*
 * Holds eleven independent integer counters, one per DCI format label, that callers read and write
 * through plain properties and merge with Append. No property validates or derives anything. Each
 * getter and setter touches only its own backing field, so the counters never affect one another.
 */
namespace NORRIRA.InformationElement
{
#region Using Directives

#endregion

    public class EpsPdcchDciFormatUsageDistributionInput
{
/// <summary>
/// Every counter starts at zero in a new instance, so calling Append with a fresh instance leaves
/// the target's totals unchanged.
/// </summary>
private int countDciFormat0;

private int countDciFormat1;

private int countDciFormat1A;

private int countDciFormat1B;

private int countDciFormat1C;

private int countDciFormat1D;

private int countDciFormat2;

private int countDciFormat2A;

private int countDciFormat2B;

private int countDciFormat3;

private int countDciFormat3A;

/// <summary>
/// Setters accept any int, including negative values; nothing here enforces a range.
/// </summary>
public int CountDciFormat0
{
    get
    {
        return this.countDciFormat0;
    }
    
    set
    {
        this.countDciFormat0 = value;
    }
}

public int CountDciFormat1
{
    get
    {
        return this.countDciFormat1;
    }

    set
    {
        this.countDciFormat1 = value;
    }
}

public int CountDciFormat1A
{
    get
    {
        return this.countDciFormat1A;
    }

    set
    {
        this.countDciFormat1A = value;
    }
}

public int CountDciFormat1B
{
    get
    {
        return this.countDciFormat1B;
    }

    set
    {
        this.countDciFormat1B = value;
    }
}

public int CountDciFormat1C
{
    get
    {
        return this.countDciFormat1C;
    }

    set
    {
        this.countDciFormat1C = value;
    }
}

public int CountDciFormat1D
{
    get
    {
        return this.countDciFormat1D;
    }

    set
    {
        this.countDciFormat1D = value;
    }
}

public int CountDciFormat2
{
    get
    {
        return this.countDciFormat2;
    }

    set
    {
        this.countDciFormat2 = value;
    }
}

public int CountDciFormat2A
{
    get
    {
        return this.countDciFormat2A;
    }

    set
    {
        this.countDciFormat2A = value;
    }
}

public int CountDciFormat2B
{
    get
    {
        return this.countDciFormat2B;
    }

    set
    {
        this.countDciFormat2B = value;
    }
}

public int CountDciFormat3
{
    get
    {
        return this.countDciFormat3;
    }

    set
    {
        this.countDciFormat3 = value;
    }
}

public int CountDciFormat3A
{
    get
    {
        return this.countDciFormat3A;
    }

    set
    {
        this.countDciFormat3A = value;
    }
}

/// <summary>
/// Adds each of other's eleven counters into the matching counter here and leaves other unchanged;
/// for example, format 1A counts of 3 here and 4 in other become 7. A null other throws at the
/// first addition, before any counter changes. A sum above int.MaxValue wraps in an unchecked
/// context and throws in a checked one.
/// </summary>
public void Append(EpsPdcchDciFormatUsageDistributionInput other)
{
    this.CountDciFormat0 += other.CountDciFormat0;
    this.CountDciFormat1 += other.CountDciFormat1;
    this.CountDciFormat1A += other.CountDciFormat1A;
    this.CountDciFormat1B += other.CountDciFormat1B;
    this.CountDciFormat1C += other.CountDciFormat1C;
    this.CountDciFormat1D += other.CountDciFormat1D;
    this.CountDciFormat2 += other.CountDciFormat2;
    this.CountDciFormat2A += other.CountDciFormat2A;
    this.CountDciFormat2B += other.CountDciFormat2B;
    this.CountDciFormat3 += other.CountDciFormat3;
    this.CountDciFormat3A += other.CountDciFormat3A;
}
}
}
