namespace DORVOLIO.Models.mysql;
public enum 类型
{
    默认,
    换税号,
    换硬盘,
    升级V14,
    换机器,
    试用版,
    试用版过期,
    客户端使用,
    已过期
}
