// Stand-in for the FreeSql ORM: placeholder until the stand-in's types land.
namespace FreeSql { }
