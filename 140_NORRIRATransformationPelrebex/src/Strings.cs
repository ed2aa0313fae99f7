namespace NORRIRA.Transformation.Pelrebex
{
  
}
