/*
 * Exposes IndexGen, which forwards each call through one ToTelsalin bridge shared by every
 * Primitives object.
 */
using Bridge;
using System.Reflection;

namespace APLClasses
{
public class Primitives
{
  static ToTelsalin telsalin = new ToTelsalin(Assembly.GetExecutingAssembly(),"aplclasses2","APLClasses.Primitives",1,typeof(Primitives),null,null);
  private int instance;
  int GetInstance() => instance;
  /// <summary>
  /// The object returned by Call is cast to int[].
  /// </summary>
  public int[] IndexGen(int N) => (int[])telsalin.Call("IndexGen",null,instance==0?GetInstance():instance,N,typeof(int[]));
}}
